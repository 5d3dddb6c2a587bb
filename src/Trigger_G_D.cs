/*
 * On the player's first entry, activates showthisone and removes this component so it cannot fire
 * again.
 */
using UnityEngine;

public class Trigger_G_D : MonoBehaviour
{
    public GameObject showthisone;
	
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
            showthisone.SetActive(true);
            Destroy(this);
        }
    }
}
