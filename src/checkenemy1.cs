/*
 * Works like checkenemy but for the player: sets a shared static flag to 1 while a Player-tagged
 * collider stays in this trigger, and copies it into seeeee every frame so the Inspector shows it.
 */
using UnityEngine;

public class checkenemy1 : MonoBehaviour
{
    static public int checknoplayer = 0;
    public int seeeee;
    void Start()
    {
        InvokeRepeating("OnTriggerStay2D", 1.0f, 2.0f);
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            checknoplayer = 0;
        }
    }
    void OnTriggerStay2D(Collider2D other)
    {

        if (other.gameObject.tag == "Player")
        {
            checknoplayer = 1;
        }
        else
        {
            // Any other collider staying inside resets the flag to 0.
            checknoplayer = 0;
        }
    }
    private void Update()
    {
        seeeee = checknoplayer;
    }
}
