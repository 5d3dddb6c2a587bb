/*
 * Destroys any object that physically collides with this one, with no tag check.
 */
using UnityEngine;

public class Trigger_Destroy_M : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D coll)
    {
        Destroy(coll.gameObject);
    }
}
