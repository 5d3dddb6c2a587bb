/*
 * Spawns a new copy of something at this trigger's position and rotation every time the player
 * enters, with no limit on the count.
 */
using UnityEngine;

public class Trigger_make : MonoBehaviour
{
    public GameObject something;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
            Instantiate(something, transform.position, transform.rotation);
        }

    }
}
