/*
 * Sets and clears the static left-move flag read by NinjaMovementScript.FixedUpdate.
 */
using UnityEngine;

public class Touch_BTN_Left : MonoBehaviour
{
	public void OnPress_IE()
	{
		NinjaMovementScript.Btn_Left_bool = true;
	}
	public void OnRelease_IE()
	{
		NinjaMovementScript.Btn_Left_bool = false;
	}
}
