/*
 * Floating "Power" label. Start fades the object toward alpha 0.15 over 0.7 seconds with iTween,
 * and Mywait destroys it one second after Start.
 */
using UnityEngine;
using System.Collections;

public class Special_attack : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Power";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // Rises 0.08 units every frame, not scaled by time, while the scale grows 0.055 per second
        // on each axis.
        this.transform.position += new Vector3(0,0.08f,0);
        this.transform.localScale += new Vector3(0.055f * Time.deltaTime, 0.055f * Time.deltaTime, 0.055f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
