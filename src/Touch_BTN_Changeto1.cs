/*
 * Switches the control panel to the first item page. It hides the fight buttons and the
 * second-page slots, and shows the first-page slots and the back-to-fight button. It also swaps
 * the page buttons so the second-page button takes this one's place.
 */
using UnityEngine;

public class Touch_BTN_Changeto1 : MonoBehaviour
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
		// Hiding this button and showing the other one means a further press always flips between
		// the two pages.
		changeto1icon.SetActive (false);
		changeto2icon.SetActive (true);

		blueicon.SetActive (false);
		redicon.SetActive (false);
		fighticon.SetActive (false);
		jumpicon.SetActive (false);

		item3iconb.SetActive (false);
		item2iconb.SetActive (false);
		item1iconb.SetActive (false);

		item3icon.SetActive (true);
		item2icon.SetActive (true);
		item1icon.SetActive (true);

		backtofighticon.SetActive (true);
		// The tint stays ColorON until OnRelease_IE sets it back to ColorOFF.
		ButtonEnabledSprite.color = ColorON;
	}
	public void OnRelease_IE()
	{		
		ButtonEnabledSprite.color = ColorOFF;
	}


}
