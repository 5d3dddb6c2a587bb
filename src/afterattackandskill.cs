/*
 * Clears the shared attackcombo.isfighting flag whenever this object is enabled.
 */
using UnityEngine;

public class afterattackandskill : MonoBehaviour
{
    void OnEnable()
    {
        attackcombo.isfighting = false;
    }
}
