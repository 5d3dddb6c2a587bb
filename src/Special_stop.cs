/*
 * Floating "Stop" label: the iTween fade ends at alpha 0.15 after 0.7 seconds, and the object is
 * removed one second after Start.
 */
using UnityEngine;
using System.Collections;

public class Special_stop : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Stop";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // Moves up 0.08 units each frame, not scaled by time, and grows 0.04 per second per axis.
        this.transform.position += new Vector3(0, 0.08f, 0);
        this.transform.localScale += new Vector3(0.04f * Time.deltaTime, 0.04f * Time.deltaTime, 0.04f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
