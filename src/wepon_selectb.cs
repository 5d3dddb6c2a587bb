/*
 * Applies the "b" branch choice to weapon slots 5, 4, 3 and 2 by writing it into wepon_select's
 * static SWS strings. It then pushes the matching stats and display for that slot. Slots 3 to 5
 * act only when their own active flag is false and the previous slot's flag is true, and the
 * previous slot's SWS value picks the variant. A first-time switch calls the matching is.. method
 * on wrponpicscript and records shownowclicked. A second block keyed on the current SWS value then
 * zeroes the sibling variant's stats, sets level 1 and base values, and refreshes sprites, effect
 * objects, the money text and the item count texts.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no state of its own beyond two scene references; selectb is public and takes no arguments,
/// so it can be bound to a UI button's click event.
/// </summary>
public class wepon_selectb : MonoBehaviour
{

	/// <summary>
	/// Display side: the four item Image slots with their top objects, the item sprites, the two
	/// effect objects, the info window, the money and count texts, and the is.. methods. Must be
	/// assigned before selectb reaches a branch, or the first access throws.
	/// </summary>
	public wepon_pic wrponpicscript;

	/// <summary>
	/// Used only for the per-variant lv fields, which are instance members here, while the atklv
	/// and splv values are written through the wepon_lvandpower type itself.
	/// </summary>
	public wepon_lvandpower lvpowerscript;

	/// <summary>
	/// Sections run in the fixed order 5, 4, 3, 2 on one call. The gates keep 5 apart from 4
	/// (active4), 4 apart from 3 (active3) and 3 apart from 2 (active2), but other pairs can both
	/// run; then the later section's writes to the shared images, texts and need counts stand.
	/// </summary>
	public void selectb()
	{

		//5==============
		if (wepon_select.active5 == false)
		{


			// Slot 5 opens only once slot 4 is active; otherwise nothing in this section runs,
			// including the refresh block.
			if (wepon_select.active4 == true)
			{
				// Only the 4ba and 4bb variants of slot 4 lead to 5b; with any other SWS4 value
				// SWS5 is left as it is, and the refresh below still runs if SWS5 already reads
				// 5b.
				if (wepon_select.SWS4 == "4ba" || wepon_select.SWS4 == "4bb")
				{

					// The != guard makes the switch happen once: a repeat press with SWS5 already
					// 5b skips is5b and the shownowclicked update and goes straight to the refresh
					// block.
					if (wepon_select.SWS5 != "5b")
					{
						// Set before shownowclicked is copied from it, and before the refresh
						// check at the end of this section, which then also matches.
						wepon_select.SWS5 = "5b";
						wrponpicscript.is5b();
						//按 5號槍按鈕後 圖片改這個 5b
						wepon_pic.shownowclicked = wepon_select.SWS5;
						//按 5號槍按鈕後 點擊確認視窗消失
						wrponpicscript.showweponinfo.SetActive(false);
						// Zeroing the 5a values means only the chosen 5b variant carries attack
						// and sp values.
						wepon_lvandpower.atklv5a = 0.0f;
						wepon_lvandpower.splv5a = 0.0f;
						// 5b starts at level 1 with atklv5b 450 and splv5b 100.
						lvpowerscript.lv5b = 1;
						wepon_lvandpower.atklv5b = 450.0f;
						wepon_lvandpower.splv5b = 100;

						// 5b shows four item slots: itemD first, then itemR2, itemR4 and itemR5,
						// with each top object switched on so its sprite is visible.
						wrponpicscript.images1.sprite = wrponpicscript.itemD;
						wrponpicscript.images2top.SetActive(true);
						wrponpicscript.images2.sprite = wrponpicscript.itemR2;
						wrponpicscript.images3top.SetActive(true);
						wrponpicscript.images3.sprite = wrponpicscript.itemR4;
						wrponpicscript.images4top.SetActive(true);
						wrponpicscript.images4.sprite = wrponpicscript.itemR5;

						// Every branch of this method turns Sweffect2 on and Sweffect1 off, so
						// after any switch the second effect is the one showing.
						wrponpicscript.Sweffect1.SetActive(false);
						wrponpicscript.Sweffect2.SetActive(true);
						wrponpicscript.moneytext.text = "$4000";
						// Need counts are static on wepon_clickuplv and shared across variants:
						// switem13need is 40 here but 10 for 4ab and 30 for 4bb, so the value
						// depends on whichever section wrote last.
						wepon_clickuplv.switem4need = 50;
						wepon_clickuplv.switem11need = 40;
						wepon_clickuplv.switem13need = 40;
						wepon_clickuplv.switem14need = 20;
						// Each text reads owned / needed; with switem4 at 12 the first line shows
						// "12 / 50". The leading "" makes the whole expression string
						// concatenation.
						wrponpicscript.it1.text = "" + wepon_clickuplv.switem4 + " / " + wepon_clickuplv.switem4need;
						wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
						wrponpicscript.it3.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
						wrponpicscript.it4.text = "" + wepon_clickuplv.switem14 + " / " + wepon_clickuplv.switem14need;
					}

				}

				// Runs whenever SWS5 is 5b, both right after a fresh switch above, writing the
				// same values again, and on later presses, restoring stats and display each time
				// without calling is5b.
				if (wepon_select.SWS5 == "5b")
				{
					wepon_lvandpower.atklv5a = 0.0f;
					wepon_lvandpower.splv5a = 0.0f;
					lvpowerscript.lv5b = 1;
					wepon_lvandpower.atklv5b = 450.0f;
					wepon_lvandpower.splv5b = 100;

					wrponpicscript.images1.sprite = wrponpicscript.itemD;
					wrponpicscript.images2top.SetActive(true);
					wrponpicscript.images2.sprite = wrponpicscript.itemR2;
					wrponpicscript.images3top.SetActive(true);
					wrponpicscript.images3.sprite = wrponpicscript.itemR4;
					wrponpicscript.images4top.SetActive(true);
					wrponpicscript.images4.sprite = wrponpicscript.itemR5;
					// The refresh also hides the info window, so it closes even when no switch
					// happened.
					wrponpicscript.showweponinfo.SetActive(false);
					wrponpicscript.Sweffect1.SetActive(false);
					wrponpicscript.Sweffect2.SetActive(true);
					wrponpicscript.moneytext.text = "$4000";
					wepon_clickuplv.switem4need = 50;
					wepon_clickuplv.switem11need = 40;
					wepon_clickuplv.switem13need = 40;
					wepon_clickuplv.switem14need = 20;
					wrponpicscript.it1.text = "" + wepon_clickuplv.switem4 + " / " + wepon_clickuplv.switem4need;
					wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = "" + wepon_clickuplv.switem14 + " / " + wepon_clickuplv.switem14need;
				}
			}

		}


		//4==============
		if (wepon_select.active4 == false)
		{

			// Slot 4 needs slot 3 active; the SWS3 value decides between the 4ab and 4bb routes.
			if (wepon_select.active3 == true)
			{
				// 3aa or 3ab leads to 4ab; the two routes cannot both fire, since SWS3 can match
				// only one pair.
				if (wepon_select.SWS3 == "3aa" || wepon_select.SWS3 == "3ab")
				{

					if (wepon_select.SWS4 != "4ab")
					{
						wepon_select.SWS4 = "4ab";
						wrponpicscript.is4ab();
						//按 4號槍按鈕後 圖片改這個 4ab
						wepon_pic.shownowclicked = wepon_select.SWS4;
						//按 4號槍按鈕後 點擊確認視窗消失
						wrponpicscript.showweponinfo.SetActive(false);
						// 4ab starts at level 1 with atklv4ab 100 and splv4ab 1.0, after zeroing
						// the 4aa values.
						wepon_lvandpower.atklv4aa = 0.0f;
						wepon_lvandpower.splv4aa = 0.0f;
						lvpowerscript.lv4ab = 1;
						wepon_lvandpower.atklv4ab = 100.0f;
						wepon_lvandpower.splv4ab = 1.0f;

						wrponpicscript.images1.sprite = wrponpicscript.itemC;
						wrponpicscript.images2top.SetActive(true);
						wrponpicscript.images2.sprite = wrponpicscript.itemR1;
						wrponpicscript.images3top.SetActive(true);
						wrponpicscript.images3.sprite = wrponpicscript.itemR3;
						wrponpicscript.images4top.SetActive(true);
						wrponpicscript.images4.sprite = wrponpicscript.itemR4;
						wrponpicscript.Sweffect1.SetActive(false);
						wrponpicscript.Sweffect2.SetActive(true);
						wrponpicscript.moneytext.text = "$3000";
						wepon_clickuplv.switem3need = 30;
						wepon_clickuplv.switem10need = 20;
						wepon_clickuplv.switem12need = 30;
						wepon_clickuplv.switem13need = 10;
						wrponpicscript.it1.text = "" + wepon_clickuplv.switem3 + " / " + wepon_clickuplv.switem3need;
						wrponpicscript.it2.text = "" + wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
						wrponpicscript.it3.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
						wrponpicscript.it4.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;

					}
				}


				// 3ba or 3bb leads to 4bb instead.
				if (wepon_select.SWS3 == "3ba" || wepon_select.SWS3 == "3bb")
				{

					if (wepon_select.SWS4 != "4bb")
					{
						wepon_select.SWS4 = "4bb";
						wrponpicscript.is4bb();
						//按 4號槍按鈕後 圖片改這個 4bb
						wepon_pic.shownowclicked = wepon_select.SWS4;
						//按 4號槍按鈕後 點擊確認視窗消失
						wrponpicscript.showweponinfo.SetActive(false);
						wepon_lvandpower.atklv4ba = 0.0f;
						wepon_lvandpower.splv4ba = 0.0f;
						lvpowerscript.lv4bb = 1;
						wepon_lvandpower.atklv4bb = 350.0f;
						wepon_lvandpower.splv4bb = 1.11f;
						// The new splv4bb of 1.11 is also copied into attackzone's static
						// basicattackADD_I3; the 4ab route does not touch attackzone.
						attackzone.basicattackADD_I3 = wepon_lvandpower.splv4bb;

						wrponpicscript.images1.sprite = wrponpicscript.itemH;
						wrponpicscript.images2top.SetActive(true);
						wrponpicscript.images2.sprite = wrponpicscript.itemR2;
						wrponpicscript.images3top.SetActive(true);
						wrponpicscript.images3.sprite = wrponpicscript.itemR4;
						// 4bb uses only three item slots, so the fourth top object is hidden, its
						// sprite left unchanged, and it4 is cleared below.
						wrponpicscript.images4top.SetActive(false);
						wrponpicscript.Sweffect1.SetActive(false);
						wrponpicscript.Sweffect2.SetActive(true);
						wrponpicscript.moneytext.text = "$3000";
						wepon_clickuplv.switem8need = 40;
						wepon_clickuplv.switem11need = 5;
						wepon_clickuplv.switem13need = 30;
						wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
						wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
						wrponpicscript.it3.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
						// Concatenating string.Empty leaves it4 as an empty string, blanking the
						// fourth count.
						wrponpicscript.it4.text = "" + string.Empty;
					}
				}

				// Refresh for 4ab, matching the first-time values; both refresh checks read SWS4,
				// so only one of them can match on a call.
				if (wepon_select.SWS4 == "4ab")
				{
					wepon_lvandpower.atklv4aa = 0.0f;
					wepon_lvandpower.splv4aa = 0.0f;
					lvpowerscript.lv4ab = 1;
					wepon_lvandpower.atklv4ab = 100.0f;
					wepon_lvandpower.splv4ab = 1.0f;

					wrponpicscript.images1.sprite = wrponpicscript.itemC;
					wrponpicscript.images2top.SetActive(true);
					wrponpicscript.images2.sprite = wrponpicscript.itemR1;
					wrponpicscript.images3top.SetActive(true);
					wrponpicscript.images3.sprite = wrponpicscript.itemR3;
					wrponpicscript.images4top.SetActive(true);
					wrponpicscript.images4.sprite = wrponpicscript.itemR4;
					wrponpicscript.showweponinfo.SetActive(false);
					wrponpicscript.Sweffect1.SetActive(false);
					wrponpicscript.Sweffect2.SetActive(true);
					wrponpicscript.moneytext.text = "$3000";
					wepon_clickuplv.switem3need = 30;
					wepon_clickuplv.switem10need = 20;
					wepon_clickuplv.switem12need = 30;
					wepon_clickuplv.switem13need = 10;
					wrponpicscript.it1.text = "" + wepon_clickuplv.switem3 + " / " + wepon_clickuplv.switem3need;
					wrponpicscript.it2.text = "" + wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
				}

				// Refresh for 4bb, including the attackzone copy, so basicattackADD_I3 is set back
				// to 1.11 on each press while 4bb is chosen.
				if (wepon_select.SWS4 == "4bb")
				{
					wepon_lvandpower.atklv4ba = 0.0f;
					wepon_lvandpower.splv4ba = 0.0f;
					lvpowerscript.lv4bb = 1;
					wepon_lvandpower.atklv4bb = 350.0f;
					wepon_lvandpower.splv4bb = 1.11f;
					attackzone.basicattackADD_I3 = wepon_lvandpower.splv4bb;

					wrponpicscript.images1.sprite = wrponpicscript.itemH;
					wrponpicscript.images2top.SetActive(true);
					wrponpicscript.images2.sprite = wrponpicscript.itemR2;
					wrponpicscript.images3top.SetActive(true);
					wrponpicscript.images3.sprite = wrponpicscript.itemR4;
					wrponpicscript.images4top.SetActive(false);
					wrponpicscript.showweponinfo.SetActive(false);
					wrponpicscript.Sweffect1.SetActive(false);
					wrponpicscript.Sweffect2.SetActive(true);
					wrponpicscript.moneytext.text = "$3000";
					wepon_clickuplv.switem8need = 40;
					wepon_clickuplv.switem11need = 5;
					wepon_clickuplv.switem13need = 30;
					wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = "" + wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = "" + string.Empty;
				}
			}



		}


		//3==============
		if (wepon_select.active3 == false)
		{

			// Slot 3 needs slot 2 active; an SWS2 of exactly 2a gives 3ab and exactly 2b gives
			// 3bb.
			if (wepon_select.active2 == true)
			{
				if (wepon_select.SWS2 == "2a")
				{

					if (wepon_select.SWS3 != "3ab")
					{
						wepon_select.SWS3 = "3ab";
						wrponpicscript.is3ab();
						//按 3號槍按鈕後 圖片改這個 3ab
						wepon_pic.shownowclicked = wepon_select.SWS3;
						//按 3號槍按鈕後 點擊確認視窗消失
						wrponpicscript.showweponinfo.SetActive(false);
						wepon_lvandpower.atklv3aa = 0.0f;
						wepon_lvandpower.splv3aa = 0.0f;
						lvpowerscript.lv3ab = 1;
						wepon_lvandpower.atklv3ab = 100.0f;
						wepon_lvandpower.splv3ab = 1.0f;

						wrponpicscript.images1.sprite = wrponpicscript.itemB;
						wrponpicscript.images2top.SetActive(true);
						wrponpicscript.images2.sprite = wrponpicscript.itemR1;
						wrponpicscript.images3top.SetActive(true);
						wrponpicscript.images3.sprite = wrponpicscript.itemR3;
						// 3ab shows three item slots with itemB first; the fourth is hidden and
						// it4 cleared.
						wrponpicscript.images4top.SetActive(false);
						wrponpicscript.Sweffect1.SetActive(false);
						wrponpicscript.Sweffect2.SetActive(true);
						wrponpicscript.moneytext.text = "$2000";
						wepon_clickuplv.switem2need = 20;
						wepon_clickuplv.switem10need = 20;
						wepon_clickuplv.switem12need = 20;
						wrponpicscript.it1.text = "" + wepon_clickuplv.switem2 + " / " + wepon_clickuplv.switem2need;
						wrponpicscript.it2.text = "" + wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
						wrponpicscript.it3.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
						wrponpicscript.it4.text = "" + string.Empty;
					}
				}


				// The 2b route, leading to 3bb.
				if (wepon_select.SWS2 == "2b")
				{

					if (wepon_select.SWS3 != "3bb")
					{
						wepon_select.SWS3 = "3bb";
						wrponpicscript.is3bb();
						//按 3號槍按鈕後 圖片改這個 3bb
						wepon_pic.shownowclicked = wepon_select.SWS3;
						//按 3號槍按鈕後 點擊確認視窗消失
						wrponpicscript.showweponinfo.SetActive(false);
						wepon_lvandpower.atklv3ba = 0.0f;
						wepon_lvandpower.splv3ba = 0.0f;
						lvpowerscript.lv3bb = 1;
						wepon_lvandpower.atklv3bb = 250.0f;
						wepon_lvandpower.splv3bb = 1.11f;
						// splv3bb of 1.11 goes into basicattackADD_I2, a separate attackzone field
						// from the ones written for 4bb and 2b.
						attackzone.basicattackADD_I2 = wepon_lvandpower.splv3bb;

						wrponpicscript.images1.sprite = wrponpicscript.itemH;
						wrponpicscript.images2top.SetActive(true);
						wrponpicscript.images2.sprite = wrponpicscript.itemR3;
						// 3bb shows only two item slots, so slots three and four are hidden and
						// it3 and it4 are blanked.
						wrponpicscript.images3top.SetActive(false);
						wrponpicscript.images4top.SetActive(false);
						wrponpicscript.Sweffect1.SetActive(false);
						wrponpicscript.Sweffect2.SetActive(true);
						wrponpicscript.moneytext.text = "$2000";
						wepon_clickuplv.switem8need = 30;
						wepon_clickuplv.switem12need = 20;
						wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
						wrponpicscript.it2.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
						wrponpicscript.it3.text = "" + string.Empty;
						wrponpicscript.it4.text = "" + string.Empty;
					}
				}

				// Refresh for 3ab; like the first-time block, it makes no attackzone write.
				if (wepon_select.SWS3 == "3ab")
				{
					wepon_lvandpower.atklv3aa = 0.0f;
					wepon_lvandpower.splv3aa = 0.0f;
					lvpowerscript.lv3ab = 1;
					wepon_lvandpower.atklv3ab = 100.0f;
					wepon_lvandpower.splv3ab = 1.0f;

					wrponpicscript.images1.sprite = wrponpicscript.itemB;
					wrponpicscript.images2top.SetActive(true);
					wrponpicscript.images2.sprite = wrponpicscript.itemR1;
					wrponpicscript.images3top.SetActive(true);
					wrponpicscript.images3.sprite = wrponpicscript.itemR3;
					wrponpicscript.images4top.SetActive(false);
					wrponpicscript.showweponinfo.SetActive(false);
					wrponpicscript.Sweffect1.SetActive(false);
					wrponpicscript.Sweffect2.SetActive(true);
					wrponpicscript.moneytext.text = "$2000";
					wepon_clickuplv.switem2need = 20;
					wepon_clickuplv.switem10need = 20;
					wepon_clickuplv.switem12need = 20;
					wrponpicscript.it1.text = "" + wepon_clickuplv.switem2 + " / " + wepon_clickuplv.switem2need;
					wrponpicscript.it2.text = "" + wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = "" + string.Empty;
				}

				// Refresh for 3bb, rewriting basicattackADD_I2 along with the two-slot display.
				if (wepon_select.SWS3 == "3bb")
				{
					wepon_lvandpower.atklv3ba = 0.0f;
					wepon_lvandpower.splv3ba = 0.0f;
					lvpowerscript.lv3bb = 1;
					wepon_lvandpower.atklv3bb = 250.0f;
					wepon_lvandpower.splv3bb = 1.11f;
					attackzone.basicattackADD_I2 = wepon_lvandpower.splv3bb;

					wrponpicscript.images1.sprite = wrponpicscript.itemH;
					wrponpicscript.images2top.SetActive(true);
					wrponpicscript.images2.sprite = wrponpicscript.itemR3;
					wrponpicscript.images3top.SetActive(false);
					wrponpicscript.images4top.SetActive(false);
					wrponpicscript.showweponinfo.SetActive(false);
					wrponpicscript.Sweffect1.SetActive(false);
					wrponpicscript.Sweffect2.SetActive(true);
					wrponpicscript.moneytext.text = "$2000";
					wepon_clickuplv.switem8need = 30;
					wepon_clickuplv.switem12need = 20;
					wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = "" + wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it3.text = "" + string.Empty;
					wrponpicscript.it4.text = "" + string.Empty;
				}

			}

		}


		//2==============
		if (wepon_select.active2 == false)
		{

			// Slot 2 has no previous-slot gate. Whenever active2 is false, SWS2 becomes 2b without
			// checking any other slot's SWS value.
			if (wepon_select.SWS2 != "2b")
			{
				wepon_select.SWS2 = "2b";
				wrponpicscript.is2b();
				//按 2號槍按鈕後 圖片改這個 2b
				wepon_pic.shownowclicked = wepon_select.SWS2;
				//按 2號槍按鈕後 點擊確認視窗消失
				wrponpicscript.showweponinfo.SetActive(false);
				wepon_lvandpower.atklv2a = 0.0f;
				wepon_lvandpower.splv2a = 0.0f;
				lvpowerscript.lv2b = 1;
				wepon_lvandpower.atklv2b = 150.0f;
				wepon_lvandpower.splv2b = 1.11f;
				// The 2b sp of 1.11 goes to basicattackADD_I, beside the I2 and I3 copies made for
				// 3bb and 4bb.
				attackzone.basicattackADD_I = wepon_lvandpower.splv2b;
				wrponpicscript.images1.sprite = wrponpicscript.itemH;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(false);
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(false);
				wrponpicscript.Sweffect2.SetActive(true);
				wrponpicscript.moneytext.text = "$1000";
				// 2b asks for 8 of switem8 and 8 of switem11; switem8need is also written as 30 by
				// 3bb and 40 by 4bb.
				wepon_clickuplv.switem8need = 8;
				wepon_clickuplv.switem11need = 8;
				wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
				wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
				wrponpicscript.it3.text = "" + string.Empty;
				wrponpicscript.it4.text = "" + string.Empty;

			}

			// The block above always leaves SWS2 as 2b, so this refresh runs on every call where
			// active2 is false.
			if (wepon_select.SWS2 == "2b")
			{
				wepon_lvandpower.atklv2a = 0.0f;
				wepon_lvandpower.splv2a = 0.0f;
				lvpowerscript.lv2b = 1;
				wepon_lvandpower.atklv2b = 150.0f;
				wepon_lvandpower.splv2b = 1.11f;
				attackzone.basicattackADD_I = wepon_lvandpower.splv2b;

				wrponpicscript.images1.sprite = wrponpicscript.itemH;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(false);
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(false);
				wrponpicscript.Sweffect2.SetActive(true);
				wrponpicscript.moneytext.text = "$1000";
				wepon_clickuplv.switem8need = 8;
				wepon_clickuplv.switem11need = 8;
				wrponpicscript.it1.text = "" + wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
				wrponpicscript.it2.text = "" + wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
				wrponpicscript.it3.text = "" + string.Empty;
				wrponpicscript.it4.text = "" + string.Empty;
			}

		}
	}


}
