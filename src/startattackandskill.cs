/*
 * Sets the shared attackcombo.isfighting flag to true whenever this object is enabled.
 */
using UnityEngine;

public class startattackandskill : MonoBehaviour
{
    void OnEnable()
    {
        attackcombo.isfighting = true;
    }
}
