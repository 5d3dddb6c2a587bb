/*
 * Floating "Bloodsucking" label that fades toward alpha 0.15 over 0.7 seconds via iTween and is
 * destroyed one second after Start.
 */
using UnityEngine;
using System.Collections;

public class Special_blood : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f),0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Bloodsucking";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // Moves up 0.08 units per frame; the scale grows only 0.01 per second, the slowest growth
        // of these labels.
        this.transform.position += new Vector3(0,0.08f,0);
        this.transform.localScale += new Vector3(0.01f * Time.deltaTime, 0.01f * Time.deltaTime, 0.01f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
