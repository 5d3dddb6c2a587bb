/*
 * Fires the attackcombo red sword skill on press, but only while grounded.
 */
using UnityEngine;

public class Touch_BTN_Red : MonoBehaviour
{
	public attackcombo startattck;

	public void OnPress_IE()
	{
		if(NinjaMovementScript.IsGrounded){
		startattck.useredsword1();
		}
	}


}
