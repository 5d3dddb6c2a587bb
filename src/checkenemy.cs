/*
 * Sets a static flag shared by every instance, which game1control reads: 1 while an Enemy-tagged
 * collider stays in this trigger.
 */
using UnityEngine;

public class checkenemy : MonoBehaviour
{
    static public int checknoenemy = 0;
    void Start()
    {
        InvokeRepeating("OnTriggerStay2D", 1.0f, 2.0f);
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            checknoenemy = 0;
        }
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            checknoenemy = 1;
        }
        else
        {
            // Any other collider staying inside sets it back to 0, so the last collider reported
            // wins.
            checknoenemy = 0;
        }


    }

}
