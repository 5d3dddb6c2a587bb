/*
 * Activates showthisone once De_monster is destroyed and something is inside the trigger, then
 * removes this component so the check stops.
 */
using UnityEngine;

public class TriggerM_G_A_Destroy : MonoBehaviour
{
    public GameObject De_monster;
    public GameObject showthisone;

    void OnTriggerStay2D(Collider2D other)
    {
        if (De_monster == null)
        {
            showthisone.SetActive(true);
            // Destroy(this) removes only this component; the GameObject and its collider remain.
            Destroy(this);
        }
    }
}
