/*
 * Drives the first slot of the second item page, backed by buyitemscript.itemb1. Update copies
 * that shared code into the icon every frame. A press reads the icon to decide which potion to
 * use: red ones heal the ninja and blue ones refill both skill sliders. It then empties the slot
 * and saves "itemb1" to PlayerPrefs.
 */
using UnityEngine;

public class Touch_BTN_item1b : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;
	

	public void OnPress_IE()
	{


		// Each branch swaps in noitem, so the following ifs fail and only one potion is used per
		// press. For example, with maxplayerhealth 100 and playerhealth 30, the small red potion
		// gives 60.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		// The large red potion sets health to the maximum instead of adding to it.
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// Blue potions act on the red and blue sliders together.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itemb1 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}
			
		// The save happens on every press, even when no branch matched.
		PlayerPrefs.SetString ("itemb1", buyitemscript.itemb1);
			
	}
	/// <summary>
	/// Because "no" maps to no sprite here, emptying the slot depends on OnPress_IE setting noitem
	/// directly, and the cleared code stops this method from putting the potion back.
	/// </summary>
	void Update()
	{
		
		if (buyitemscript.itemb1 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itemb1 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itemb1 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itemb1 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itemb1 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itemb1 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
