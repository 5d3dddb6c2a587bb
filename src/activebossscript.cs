/*
 * Turns on the assigned boss area whenever an object tagged Player enters this 2D trigger.
 */
using UnityEngine;

public class activebossscript : MonoBehaviour
{
    public GameObject thebossmap;

    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "Player")
        {
            thebossmap.SetActive(true);

        }
    }
}
