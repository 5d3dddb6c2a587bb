/*
 * Floating "MP Steal" label. It fades to alpha 0.15 over 0.7 seconds through iTween and destroys
 * itself after one second.
 */
using UnityEngine;
using System.Collections;

public class Special_magic : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "MP Steal";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // Rises 0.08 units each frame and grows 0.07 per second on every axis until it is
        // destroyed.
        this.transform.position += new Vector3(0, 0.08f, 0);
        this.transform.localScale += new Vector3(0.07f * Time.deltaTime, 0.07f * Time.deltaTime, 0.07f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
