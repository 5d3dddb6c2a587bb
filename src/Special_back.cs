/*
 * Floating "Fight back" label: iTween fades it to alpha 0.15 in 0.7 seconds, and it destroys
 * itself one second after Start.
 */
using UnityEngine;
using System.Collections;

public class Special_back : MonoBehaviour
{
    TextMesh hittext;
    
    // Use this for initialization
    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1, 1, 1, 0.15f), 0.7f);
        hittext = GetComponent<TextMesh>();
        hittext.text = "Fight back";
        StartCoroutine("Mywait");

    }

    // Update is called once per frame
    void Update()
    {
        // The climb is per frame, so at 60 fps it rises about 4.8 units over its one-second life;
        // the scale grows 0.04 per second.
        this.transform.position += new Vector3(0,0.08f,0);
        this.transform.localScale += new Vector3(0.04f * Time.deltaTime, 0.04f * Time.deltaTime, 0.04f * Time.deltaTime);
    }
    IEnumerator Mywait()
    {
        yield return new WaitForSeconds(1f);
        Destroy(this.gameObject);
    }
}
