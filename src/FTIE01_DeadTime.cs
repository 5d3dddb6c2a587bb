/*
 * Destroys this object deadtime seconds after it wakes; a deadtime of zero keeps it alive.
 */
using UnityEngine;

public class FTIE01_DeadTime : MonoBehaviour {
    public float deadtime;

    private void Awake()
    {
        if (deadtime != 0f)
        {

            Destroy(gameObject, deadtime);

        }
       
    } 
    private void Update()
    {
    }
}
