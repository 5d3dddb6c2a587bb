/*
 * Drives the first slot of the first item page. Each frame, Update mirrors the shared code
 * buyitemscript.itema1 into the icon sprite, and a press uses whatever potion that sprite shows.
 * Using a potion clears the code to "no", shows noitem and saves the code to PlayerPrefs under
 * "itema1".
 */
using UnityEngine;

public class Touch_BTN_item1 : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;

	public void OnPress_IE()
	{

		// The sprite, not the code, picks the potion. Once a branch sets noitem, the later checks
		// cannot match, so one press uses at most one potion. For example, with maxplayerhealth
		// 100 and playerhealth 40, this branch gives 70.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// Blue potions raise both the red and the blue slider, each by a share of its own
		// maxValue.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itema1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}

		// This line also runs when the slot is empty, which re-saves whatever code the slot
		// already holds.
		PlayerPrefs.SetString ("itema1", buyitemscript.itema1);

	}
	/// <summary>
	/// Codes other than these six, including "no", leave the sprite unchanged. That is why
	/// OnPress_IE sets noitem itself and clears the code, so the next frame does not restore the
	/// used potion.
	/// </summary>
	void Update()
	{

		if (buyitemscript.itema1 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itema1 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itema1 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itema1 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itema1 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itema1 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
