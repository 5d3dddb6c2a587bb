/*
 * Returns the panel to fight mode. It shows the skill, fight and jump buttons again and hides all
 * six item slots along with this button.
 */
using UnityEngine;

public class Touch_BTN_backtofight : MonoBehaviour
{

	public GameObject item3icon;
	public GameObject item2icon;
	public GameObject item1icon;

	public GameObject item3iconb;
	public GameObject item2iconb;
	public GameObject item1iconb;

	public GameObject backtofighticon;

	public GameObject blueicon;
	public GameObject redicon;
	public GameObject fighticon;
	public GameObject jumpicon;


	public Color ColorON;
	public Color ColorOFF;
	public SpriteRenderer ButtonEnabledSprite;


	public void OnPress_IE()
	{
		// The changeto1icon and changeto2icon buttons are not touched here, so whichever page
		// button was showing stays visible.
		blueicon.SetActive (true);
		redicon.SetActive (true);
		fighticon.SetActive (true);
		jumpicon.SetActive (true);

		item3iconb.SetActive (false);
		item2iconb.SetActive (false);
		item1iconb.SetActive (false);

		item3icon.SetActive (false);
		item2icon.SetActive (false);
		item1icon.SetActive (false);

		backtofighticon.SetActive (false);
		// The tint is set on press and set back to ColorOFF on release.
		ButtonEnabledSprite.color = ColorON;
	}
	public void OnRelease_IE()
	{
		
		ButtonEnabledSprite.color = ColorOFF;
	}


}
