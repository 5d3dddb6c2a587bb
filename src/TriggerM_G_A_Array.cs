/*
 * Activates showthisone while any collider stays in this trigger, but only once all twelve
 * De_monster entries are gone.
 */
using UnityEngine;

public class TriggerM_G_A_Array : MonoBehaviour
{
    public GameObject[] De_monster;
    public GameObject showthisone;

    void OnTriggerStay2D(Collider2D other)
    {
        // Only indices 0 to 11 are read, so the array needs at least twelve entries; Unity's ==
        // null also counts destroyed objects as null.
        if (De_monster[0] == null && De_monster[1] == null && De_monster[2] == null && De_monster[3] == null
            && De_monster[4] == null && De_monster[5] == null && De_monster[6] == null && De_monster[7] == null
            && De_monster[8] == null && De_monster[9] == null && De_monster[10] == null && De_monster[11] == null)
        {
            showthisone.SetActive(true);
        }
    }
}
