/*
 * Healing zone. While the Player-tagged collider stays inside, it raises health and both mana
 * sliders each frame by their current value times deltaTime. Growth is therefore proportional, and
 * a value of zero never rises.
 */
using UnityEngine;

public class rehp : MonoBehaviour {
    public NinjaMovementScript playerscript;
    public Slidercontrol playerred;
    public Slidercontrol_blue playerblue;

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (playerscript.playerhealth < playerscript.maxplayerhealth)
            {
                playerscript.playerhealth +=playerscript.playerhealth*Time.deltaTime;
            }
            // Slider clamps its value to maxValue, so this bar stops at its maximum.
            if (playerred.mainSlider.value <= playerred.mainSlider.maxValue)
            {
                playerred.mainSlider.value += playerred.mainSlider.value * Time.deltaTime;
            }
            if (playerblue.mainSlider.value <= playerblue.mainSlider.maxValue)
            {
                playerblue.mainSlider.value += playerblue.mainSlider.value * Time.deltaTime;
            }
        }
    }
   }
