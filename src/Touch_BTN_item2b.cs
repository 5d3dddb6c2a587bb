/*
 * Drives the second slot of the second item page, backed by buyitemscript.itemb2. Update paints
 * the icon from that code every frame. A press reads the icon to use one potion: red heals and
 * blue refills both skill sliders. It then sets the code to "no", shows noitem and saves "itemb2"
 * to PlayerPrefs.
 */
using UnityEngine;

public class Touch_BTN_item2b : MonoBehaviour
{
	public SpriteRenderer itemicon;
	public fight_item_system itemsystem;
	public NinjaMovementScript NinjaMovScript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;
	

	public void OnPress_IE()
	{


		// Because each branch swaps in noitem, at most one branch runs per press. For example,
		// with maxplayerhealth 200 and playerhealth 50, the small red potion gives 50 + 60 = 110.
		if (this.itemicon.sprite == itemsystem.reditems) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.reditemm) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth += NinjaMovScript.maxplayerhealth * 0.6f;
		}
		// The large red potion sets health straight to the maximum.
		if (this.itemicon.sprite == itemsystem.rediteml) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			NinjaMovScript.playerhealth = NinjaMovScript.maxplayerhealth;
		}
		// Blue potions refill the red and blue sliders by the same share.
		if (this.itemicon.sprite == itemsystem.blueitems) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.3f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.3f;
		}
		if (this.itemicon.sprite == itemsystem.blueitemm) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value += thisisredscript.mainSlider.maxValue * 0.6f;
			thisisbluescript.mainSlider.value += thisisbluescript.mainSlider.maxValue * 0.6f;
		}
		if (this.itemicon.sprite == itemsystem.blueiteml) {
			buyitemscript.itemb2 = "no";
			this.itemicon.sprite = itemsystem.noitem;
			thisisredscript.mainSlider.value = thisisredscript.mainSlider.maxValue;
			thisisbluescript.mainSlider.value = thisisbluescript.mainSlider.maxValue;
		}
			
		// This write also happens when nothing was used, and it stores the existing code.
		PlayerPrefs.SetString ("itemb2", buyitemscript.itemb2);
			
	}
	/// <summary>
	/// The code "no" and unknown codes leave the icon as it is. OnPress_IE therefore sets noitem
	/// itself and clears the code first, so the potion is not repainted next frame.
	/// </summary>
	void Update()
	{
		
		if (buyitemscript.itemb2 == "rs") {
			itemicon.sprite = itemsystem.reditems;
		}
		if (buyitemscript.itemb2 == "rm") {
			itemicon.sprite = itemsystem.reditemm;
		}
		if (buyitemscript.itemb2 == "rb") {
			itemicon.sprite = itemsystem.rediteml;
		}
		if (buyitemscript.itemb2 == "ms") {
			itemicon.sprite = itemsystem.blueitems;
		}
		if (buyitemscript.itemb2 == "mm") {
			itemicon.sprite = itemsystem.blueitemm;
		}
		if (buyitemscript.itemb2 == "mb") {
			itemicon.sprite = itemsystem.blueiteml;
		}
	}

}
