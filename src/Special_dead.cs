/*
 * Floating "Dead" label: Start sets the text, fades the object to alpha 0.15 over 0.7 seconds and
 * schedules its destruction after one second.
 */
using UnityEngine;
using System.Collections;

public class Special_dead : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Dead";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // Climbs 0.08 units per frame and grows 0.07 per second per axis, about 0.07 larger by the
        // time it is removed.
        this.transform.position += new Vector3(0,0.08f,0);
        this.transform.localScale += new Vector3(0.07f * Time.deltaTime, 0.07f * Time.deltaTime, 0.07f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
