/*
 * Damages the player again on every physics step for as long as the player stays inside this
 * trigger.
 */
using UnityEngine;

public class gethurtarea : MonoBehaviour
{
    public NinjaMovementScript playerscripthp;

    public int gethurtint;

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            // The call repeats on each step the player stays inside, so gethurtint is taken many
            // times during one contact.
            playerscripthp.gethurt(gethurtint);
        }

    }
}
