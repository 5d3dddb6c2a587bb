/*
 * Switches the control panel to the second item page. It hides the fight buttons and the
 * first-page slots, and shows the second-page slots and the back-to-fight button. It also swaps
 * the page buttons so the first-page button takes this one's place.
 */
using UnityEngine;

public class Touch_BTN_Changeto2 : MonoBehaviour
{
	public GameObject changeto1icon;
	public GameObject changeto2icon;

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
		// This is the mirror of the first-page switch, so pressing the two buttons in turn
		// alternates between the item pages.
		changeto1icon.SetActive (true);
		changeto2icon.SetActive (false);

		blueicon.SetActive (false);
		redicon.SetActive (false);
		fighticon.SetActive (false);
		jumpicon.SetActive (false);

		item3iconb.SetActive (true);
		item2iconb.SetActive (true);
		item1iconb.SetActive (true);

		item3icon.SetActive (false);
		item2icon.SetActive (false);
		item1icon.SetActive (false);

		backtofighticon.SetActive (true);
		// The tint stays ColorON until OnRelease_IE restores ColorOFF.
		ButtonEnabledSprite.color = ColorON;
	}
	public void OnRelease_IE()
	{		
		ButtonEnabledSprite.color = ColorOFF;
	}


}
