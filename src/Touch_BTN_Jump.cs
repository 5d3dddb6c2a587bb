/*
 * Forwards jump presses and releases to NinjaMovementScript and tints the button while it is held.
 */
using UnityEngine;

public class Touch_BTN_Jump : MonoBehaviour
{
	public NinjaMovementScript NinjaMovScript;
	public Color ColorON;
	public Color ColorOFF;
	public SpriteRenderer ButtonEnabledSprite;
	
	public void OnPress_IE()
	{
		// Presses are ignored while Slidercontrol.usingskill3ar is set, but a release still calls
		// Button_Jump_release and resets the tint.
		if (Slidercontrol.usingskill3ar == false) {
		NinjaMovScript.Button_Jump_press ();	
		ButtonEnabledSprite.color = ColorON;
		}
	}
	public void OnRelease_IE()
	{
		NinjaMovScript.Button_Jump_release ();
		ButtonEnabledSprite.color = ColorOFF;
	}


}
