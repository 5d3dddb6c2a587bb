/*
 * Player hit zone. When an Enemy-tagged collider enters, it sends that object gethit with the
 * shared basicattack value; when it exits, it sends nohitting. Update copies the static attack
 * values and three wepon_lvandpower levels into public instance fields, where the Inspector shows
 * them.
 */
using UnityEngine;

public class attackzone : MonoBehaviour
{
    /// <summary>
    /// These statics are shared by every attackzone and are set by other scripts; each gethit sends
    /// basicattack as it is at that moment.
    /// </summary>
    public static float basicattack;
    public static float basicattackplus;
    public static float basicattackADD_I;
    public static float basicattackADD_I2;
    public static float basicattackADD_I3;


    public float seepower;
    public float seepowerp;
    public float seepower1;
    public float seepower2;
    public float seepower3;

    public float seepowera1;
    public float seepowera2a;
    public float seepowera2b;
    public float seepowera3aa;
    public float seepowera3ab;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy" )
        {
			// SendMessage by default requires a gethit receiver on the enemy object and logs an
			// error if none exists.
			other.gameObject.SendMessage("gethit",basicattack);
        }

    }
    void OnTriggerExit2D(Collider2D othere)
    {
        if (othere.gameObject.tag == "Enemy")
        {
            othere.gameObject.SendMessage("nohitting");
        }
    }
    void Update()
    {
        // Recopied every frame, so the mirrored fields always show the latest static values.
        seepower = basicattack;
        seepowerp = basicattackplus;

        seepower1 = basicattackADD_I;
        seepower2 = basicattackADD_I2;
        seepower3 = basicattackADD_I3;

        seepowera1 = wepon_lvandpower.atklv1;
        seepowera2a = wepon_lvandpower.atklv2a;
        seepowera2b = wepon_lvandpower.atklv2b;

    }

}
