/*
 * Drives the third slot of the second item page, backed by buyitemscript.itemb3. Update maps that
 * code to an icon every frame. A press reads the icon to use one potion: red ones heal and blue
 * ones refill the red and blue skill sliders. It then clears the code to "no" and saves it to
 * PlayerPrefs under "itemb3".
 */
using UnityEngine;

public class Touch_BTN_item3b : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;
	

	public void OnPress_IE()
	{


		// Each match replaces the sprite with noitem, so only one potion is used per press. For
		// example, with maxplayerhealth 100 and playerhealth 35, the medium red potion gives 95.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		// The large red potion sets health to the maximum instead of adding to it.
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// Blue potions refill both sliders together.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itemb3 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}
			
		// The write runs even when nothing matched, storing the unchanged code.
		PlayerPrefs.SetString ("itemb3", buyitemscript.itemb3);
			
	}
	/// <summary>
	/// Codes outside the six, including "no", leave the sprite untouched, so OnPress_IE must set
	/// noitem and clear the code itself.
	/// </summary>
	void Update()
	{
		
		if (buyitemscript.itemb3 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itemb3 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itemb3 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itemb3 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itemb3 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itemb3 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
