/*
 * Activates showthisone each time the player enters; repeated entries leave it active.
 */
using UnityEngine;

public class Trigger_M_A : MonoBehaviour
{
    public GameObject showthisone;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            showthisone.SetActive(true);
        }
    }
}
