/*
 * Maps a press to a ground combo or an airborne jump attack, using the static grounded and
 * direction-button flags.
 */
using UnityEngine;

public class Touch_BTN_ATK : MonoBehaviour
{
	public NinjaMovementScript NinjaMovScript;

	public attackcombo startattck;

	
	public void OnPress_IE()
	{
		// Holding left or right on the ground matches neither branch, so the press does nothing.
		if (NinjaMovementScript.IsGrounded && !NinjaMovementScript.Btn_Left_bool && !NinjaMovementScript.Btn_Right_bool )
		{
			startattck.getfight();
		}
		if (!NinjaMovementScript.IsGrounded)
		{
			startattck.gojumpattack();
		}
		
	}
	public void OnRelease_IE()
	{
		
	}

}
