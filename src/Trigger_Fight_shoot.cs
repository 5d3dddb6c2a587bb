/*
 * Breakable object: when a collider tagged attackrange or jumpattack enters, it destroys itself
 * and spawns showtheeffect at its position.
 */
using UnityEngine;

public class Trigger_Fight_shoot : MonoBehaviour
{
    public GameObject showtheeffect;
    public GameObject Monstershowout;
	void OnTriggerEnter2D(Collider2D other) 
    {
        if(other.gameObject.tag == "attackrange" || other.gameObject.tag == "jumpattack")
        {
            Destroy(this.gameObject);
            Instantiate(showtheeffect,transform.position,transform.rotation);

            // Monstershowout is optional; when it is assigned, a copy also appears at the same
            // spot and rotation.
            if (Monstershowout != null)
            {
                Instantiate(Monstershowout, transform.position, transform.rotation);
            }

        }

    }
}
