/*
 * Empty component: Start and Update contain no code.
 */
using UnityEngine;

public class redswordskill : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
