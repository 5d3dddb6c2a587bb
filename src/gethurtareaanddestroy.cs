/*
 * Damages the player once on entry by sending gethurt, then destroys this object so that it can
 * hit only once.
 */
using UnityEngine;

public class gethurtareaanddestroy : MonoBehaviour
{
    public int gethurtint;
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            other.gameObject.SendMessage("gethurt",gethurtint);
            Destroy(gameObject);
        }
    }
}
