/*
 * Holds a forcepower value; Start and the trigger handler are both empty.
 */
using UnityEngine;

public class Addforcepower : MonoBehaviour
{
    public float forcepower;
    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter2D(Collider2D other)
    {

    }
}
