/*
 * Whenever any collider stays in this trigger after De_monster has been destroyed, it activates
 * showthisone; no tag is checked.
 */
using UnityEngine;

public class TriggerM_G_A : MonoBehaviour
{
    public GameObject De_monster;
    public GameObject showthisone;

    void OnTriggerStay2D(Collider2D other)
    {
        if (De_monster == null)
        {
            showthisone.SetActive(true);
        }
    }

}
