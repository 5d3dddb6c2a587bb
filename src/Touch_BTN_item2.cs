/*
 * Drives the second slot of the first item page through the shared code buyitemscript.itema2.
 * Update turns that code into an icon every frame. A press reads the icon to decide which potion
 * to use: red ones heal and blue ones refill the red and blue skill sliders. Afterwards the code
 * becomes "no" and is written to PlayerPrefs as "itema2".
 */
using UnityEngine;

public class Touch_BTN_item2 : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;

	public void OnPress_IE()
	{
		

		// Matching is done on the sprite. Setting noitem in a branch keeps every later if from
		// firing. For example, with maxplayerhealth 100 and playerhealth 20, the medium red potion
		// gives 20 + 60 = 80.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// The blue potions raise both sliders by the same fraction of each one's maxValue.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itema2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}
			
		// The code is saved unchanged when the slot was already empty.
		PlayerPrefs.SetString ("itema2", buyitemscript.itema2);
			
	}
	/// <summary>
	/// Only the six potion codes change the sprite. Clearing the code in OnPress_IE is what stops
	/// this loop from showing the used potion again on the next frame.
	/// </summary>
	void Update()
	{

		if (buyitemscript.itema2 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itema2 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itema2 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itema2 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itema2 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itema2 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
