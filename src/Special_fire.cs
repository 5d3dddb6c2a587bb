/*
 * Floating "Fire" label that iTween fades toward alpha 0.15 over 0.7 seconds; Mywait destroys the
 * object one second after Start.
 */
using UnityEngine;
using System.Collections;

public class Special_fire : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Fire";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // The vertical step is per frame, not per second, while the scale grows 0.06 per second
        // per axis.
        this.transform.position += new Vector3(0, 0.08f, 0);
        this.transform.localScale += new Vector3(0.06f * Time.deltaTime, 0.06f * Time.deltaTime, 0.06f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
