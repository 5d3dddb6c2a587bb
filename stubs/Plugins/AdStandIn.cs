// A plain ad stand-in: the script on wepon_clickuplv's thisisads object. It shows no ad; it records
// that one was asked for.
using UnityEngine;

public class AdStandIn : MonoBehaviour
{
    public int adsAsked;
    public string lastPlacement;

    void ShowAd(string placement)
    {
        adsAsked++;
        lastPlacement = placement;
    }
}
