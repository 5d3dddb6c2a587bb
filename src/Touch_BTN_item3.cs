/*
 * Drives the third slot of the first item page using the shared code buyitemscript.itema3. Update
 * keeps the icon in step with that code every frame. A press reads the icon to decide which potion
 * to use: red restores health and blue restores both skill sliders. The slot is then emptied and
 * saved to PlayerPrefs as "itema3".
 */
using UnityEngine;

public class Touch_BTN_item3 : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;

	public void OnPress_IE()
	{
		

		// The sprite decides the potion, and the noitem swap stops the later ifs from matching.
		// For example, with maxplayerhealth 100 and playerhealth 10, the small red potion gives
		// 40.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// Both the red and the blue slider gain a share of their own maxValue.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itema3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}
			
		// This line runs on every press, so an empty slot just re-saves its current code.
		PlayerPrefs.SetString ("itema3", buyitemscript.itema3);

	}
	/// <summary>
	/// Only the six potion codes set a sprite. The "no" written by OnPress_IE keeps this method
	/// from restoring the used potion.
	/// </summary>
	void Update()
	{

		if (buyitemscript.itema3 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itema3 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itema3 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itema3 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itema3 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itema3 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
