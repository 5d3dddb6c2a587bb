/*
 * Sets and clears the static right-move flag read by NinjaMovementScript.FixedUpdate.
 */
using UnityEngine;

public class Touch_BTN_Right : MonoBehaviour
{
	public void OnPress_IE()
	{
		NinjaMovementScript.Btn_Right_bool = true;
	}
	public void OnRelease_IE()
	{
		NinjaMovementScript.Btn_Right_bool = false;
	}
}
