/*
 * Shows a floating "+" label with the current getwepon_items.itemsnum. It fades to a quarter alpha
 * while rising and growing, and destroys itself after one second.
 */
using UnityEngine;
using System.Collections;

public class itemstxt : MonoBehaviour
{
    private TextMesh itemstext; 

    void Start()
    {
        iTween.ColorTo(this.gameObject, new Color(1.0F, 1.0f, 1.0f, 0.25F), 1.0f);
        
        itemstext = GetComponent<TextMesh>();
        // The "0" format gives a whole number, so a count of 3 shows as "+3".
        itemstext.text = "+"+getwepon_items.itemsnum.ToString("0") ;
        StartCoroutine("Mywait");
    }
    void Update () 
    { 
        // The label rises 0.07 units each frame, while its scale grows by 0.06 per second on every
        // axis.
        transform.position += new Vector3(0f, 0.07f, 0f);
        transform.localScale += new Vector3(0.06f*Time.deltaTime, 0.06f*Time.deltaTime, 0.06f*Time.deltaTime);
    }
     
    IEnumerator Mywait() {
        yield return new WaitForSeconds(1.00f);
        Destroy (this.gameObject);
    }
     
}
