/*
 * Blue skill hit zones, one class per tier. Each class sends an Enemy-tagged collider that enters
 * it a blueskilleffectn1, n2 or n3 message carrying the matching heroskill power.
 */
using UnityEngine;

public class blueskilleffect1 : MonoBehaviour
{

    public static float blueskill1power = 60f;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            other.gameObject.SendMessage("blueskilleffectn1", heroskill.blueskill1power);
        }

    }
}
/// <summary>
/// Tier two: sends blueskilleffectn2 with heroskill.blueskill2power on contact.
/// </summary>
public class blueskilleffect2 : MonoBehaviour
{

    public static float blueskill2power = 60f;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy" )
        {
            other.gameObject.SendMessage("blueskilleffectn2", heroskill.blueskill2power);
        }

    }
}
/// <summary>
/// Tier three: sends blueskilleffectn3 with heroskill.blueskill3power on contact.
/// </summary>
public class blueskilleffect3 : MonoBehaviour
{

    public static float blueskill3power = 60f;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy" )
        {
            other.gameObject.SendMessage("blueskilleffectn3", heroskill.blueskill3power);
        }

    }
}
