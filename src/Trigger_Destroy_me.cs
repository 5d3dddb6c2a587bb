/*
 * On player contact, removes this object and spawns showthiseffect where it stood.
 */
using UnityEngine;

public class Trigger_Destroy_me : MonoBehaviour
{
    public GameObject showthiseffect;
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            Destroy(this.gameObject);
            // Destroy is deferred to the end of the frame, so transform is still readable here.
            Instantiate(showthiseffect, transform.position, transform.rotation);
        }
    }
}
