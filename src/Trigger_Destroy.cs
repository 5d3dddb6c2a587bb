/*
 * When the player enters this trigger, destroys the assigned Destroythisone object.
 */
using UnityEngine;

public class Trigger_Destroy : MonoBehaviour
{
    public GameObject Destroythisone;
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
            Destroy(Destroythisone);
        }
    }
}
