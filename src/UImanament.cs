/*
 * Defines UImanament, whose Awake and Update are both empty.
 */
using UnityEngine;

public class UImanament : MonoBehaviour
{
    // Use this for initialization
    void Awake() { }

    // Update is called once per frame
    void Update() { }
}
