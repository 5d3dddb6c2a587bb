/*
 * Removes its own GameObject destroytime whole seconds after Start runs; a value of zero destroys
 * it at the end of the first frame.
 */
using UnityEngine;

public class Destroy_Somethings : MonoBehaviour
{
    public int destroytime;
    // Use this for initialization
    void Start()
    {
        Destroy(this.gameObject, destroytime);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
