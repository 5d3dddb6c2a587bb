/*
 * Fires the attackcombo blue skill on press, but only while grounded.
 */
using UnityEngine;

public class Touch_BTN_Blue : MonoBehaviour
{
	public attackcombo startattck;

	public void OnPress_IE()
	{
		if(NinjaMovementScript.IsGrounded){
		startattck.useblueskill1();
		}
	}


}
