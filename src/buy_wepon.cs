/*
 * Buys the next sword tier for gold and crafting materials, and saves the result with PlayerPrefs.
 * buythisone walks tiers 2 to 5 in order. Each tier's block runs only when the previous tier's
 * static active flag in wepon_select is set, its own is not, and its branch code in SWS2 to SWS5
 * is one of its known values. Within a tier, the material counts in wepon_clickuplv's static
 * switem fields are checked first and the passing code is kept in checkbuywhat; a purchase also
 * needs wepon_pic.shownowclicked to equal that code and enough goldandmoney. A purchase deducts
 * gold and materials, sets unlock flags here, in wepon_select and in NinjaMovementScript,
 * refreshes wepon_pic's labels and persists all of it, with savetheswdata writing the material
 * counts.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// buythisone is public and takes no parameters, so a UI Button's OnClick can call it; all of its
/// inputs come from static fields of other scripts plus the two references below.
/// </summary>
public class buy_wepon : MonoBehaviour {

	/// <summary>
	/// Supplies the buy button object, showselectb, the money label and the four material labels
	/// it1 to it4 that a purchase updates.
	/// </summary>
	public wepon_pic wrponpicscript;
	/// <summary>
	/// Only its showwepon3 to showwepon6 objects are used here; buying tier n activates
	/// showwepon(n+1).
	/// </summary>
	public wepon_select weponselectscript;
	/// <summary>
	/// Per-tier purchased flags. A tier block skips all its checks once its flag is true, and a
	/// purchase sets it and writes 1 to PlayerPrefs under the same name. These are instance fields,
	/// separate from wepon_select's static active flags, and both must be false for a tier to be
	/// buyable.
	/// </summary>
	public bool swordlvtwo;
	public bool swordlvthree;
	public bool swordlvfour;
    public bool swordlvfive;
	public bool swordlvsix;
	
	/// <summary>
	/// Code of the branch whose material requirements passed in the current call. It is reset to
	/// empty at the start of each call, so a code left from an earlier call cannot authorise a
	/// purchase; empty means no branch qualified.
	/// </summary>
	string checkbuywhat;

	void Start () {
	
	}

	/// <summary>
	/// Tries to buy only the branch the player is viewing. Every purchase branch requires
	/// shownowclicked to equal its own distinct code, so at most one purchase happens per call.
	/// This holds even though the tier 3 block reads active2 after tier 2 may have just set it.
	/// </summary>
	public void buythisone(){
	checkbuywhat = "";

	// Tier 2 has no prerequisite flag; it stays open until active2 is set.
	if(wepon_select.active2 == false)
	{
	// Any SWS2 value other than 2a or 2b skips tier 2 entirely.
	if(wepon_select.SWS2 == "2a" || wepon_select.SWS2 == "2b"){
        if(swordlvtwo == false){

        // Material gates are inclusive: for 2a, switem8 = 10 and switem10 = 6 qualify exactly and
        // leave both at 0 after the deduction below.
        if(wepon_select.SWS2 == "2a")
        {
        if(wepon_clickuplv.switem8 >= 10 && wepon_clickuplv.switem10 >= 6)
        {
        checkbuywhat = "2a";
        }
        }

        if(wepon_select.SWS2 == "2b")
        {
        if(wepon_clickuplv.switem8 >= 8 && wepon_clickuplv.switem11 >= 8)
        {
        checkbuywhat = "2b";
        }
        }	


				// Both the clicked picture and the stored selection must name 2a. Having the
				// materials for another branch than the one shown buys nothing.
				if(wepon_pic.shownowclicked == "2a")
				{
				if(wepon_select.SWS2 == "2a")
				{
				if(checkbuywhat == "2a"){
					// Gold is checked only after materials. Example: goldandmoney 1500 becomes
					// 500, while 999 leaves everything unchanged except the sound flag below.
					if(wepon_clickuplv.goldandmoney >=1000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 1000;
					// The unlock is held in memory and also written to PlayerPrefs as 1 so it
					// outlasts the session; swordlvtwo is stored the same way.
					wepon_select.active2 = true;
					PlayerPrefs.SetInt("active2",1);
					swordlvtwo = true;
					PlayerPrefs.SetInt("swordlvtwo",1);
					// Turns on the tier-3 object and hides the buy button, then has wepon_pic
					// refresh its selection view.
					weponselectscript.showwepon3.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					// Records the bought branch's starting values under its own keys and pins SWS2
					// to that branch; basicattackADD_I is saved as it stands at the moment of
					// purchase.
					PlayerPrefs.SetInt("lv2asave",1);
					PlayerPrefs.SetFloat("atklv2asave",100);
					PlayerPrefs.SetFloat("basicattackADD_Itempsave",attackzone.basicattackADD_I);
					PlayerPrefs.SetString("SWS2","2a");
					
					wrponpicscript.moneytext.text = "金幣 : " + 200;
					// Each deduction matches its gate above, so a count sitting exactly at the
					// threshold ends at 0, never below it.
					wepon_clickuplv.switem8 = wepon_clickuplv.switem8 - 10;
					wepon_clickuplv.switem10 = wepon_clickuplv.switem10 - 6;
					// Saved after the deductions so PlayerPrefs holds the reduced counts.
					savetheswdata();					
					// Labels show remaining / needed for each material this branch used; 2a uses
					// two materials, so it3 and it4 are cleared.
					wrponpicscript.it1.text = wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = "";
					wrponpicscript.it4.text = "";
					}
					
					// Set whenever the material check passed, whether or not the gold check
					// succeeded.
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
				
                // Same flow as 2a, but switem8 and switem11 are needed at 8 each and the saved
                // starting values differ.
                if(wepon_pic.shownowclicked == "2b")
                {
                if(wepon_select.SWS2 == "2b")
                {
                if(checkbuywhat == "2b"){
					if(wepon_clickuplv.goldandmoney >=1000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 1000;
					wepon_select.active2 = true;
					PlayerPrefs.SetInt("active2",1);
					swordlvtwo = true;
					PlayerPrefs.SetInt("swordlvtwo",1);
					weponselectscript.showwepon3.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					PlayerPrefs.SetInt("lv2bsave",1);
					PlayerPrefs.SetFloat("atklv2bsave",150);
					PlayerPrefs.SetFloat("basicattackADD_Itempsave",attackzone.basicattackADD_I);
					PlayerPrefs.SetString("SWS2","2b");
					
					wrponpicscript.moneytext.text = "金幣 : " + 200;
					wepon_clickuplv.switem8 = wepon_clickuplv.switem8 - 8;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 8;
					savetheswdata();
					wrponpicscript.it1.text = wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = "";
					wrponpicscript.it4.text = "";					
					}
					soundcontrol.letplaysound2 = true;
					}
				}
                }
				
				
				
		}
		
		
		}
		}
		
		
		// Needs active2, which may have been set earlier in this same call. No second purchase
		// follows, because shownowclicked cannot match both a tier-2 and a tier-3 code.
		if(wepon_select.active3 == false && wepon_select.active2)
		{
		// Unknown SWS3 values skip the whole tier and leave checkbuywhat as it was.
		if(wepon_select.SWS3 == "3aa" || wepon_select.SWS3 == "3ab" || wepon_select.SWS3 == "3ba" || wepon_select.SWS3 == "3bb"){
        if(swordlvthree == false){


        // At most one of these four gates can pass, since each tests a different SWS3 value.
        if(wepon_select.SWS3 == "3aa")
        {
        if(wepon_clickuplv.switem1 >= 20 && wepon_clickuplv.switem11 >= 10 && wepon_clickuplv.switem12 >= 15)
        {
        checkbuywhat = "3aa";
        }
        }
		
        if(wepon_select.SWS3 == "3ab")
        {
        if(wepon_clickuplv.switem2 >= 20 && wepon_clickuplv.switem10 >= 20 && wepon_clickuplv.switem12 >= 20)
        {
        checkbuywhat = "3ab";
        }
        }
		
        if(wepon_select.SWS3 == "3ba")
        {
        if(wepon_clickuplv.switem9 >= 20 && wepon_clickuplv.switem10 >= 10 && wepon_clickuplv.switem11 >= 10 && wepon_clickuplv.switem12 >= 10)
        {
        checkbuywhat = "3ba";
        }
        }
		
        if(wepon_select.SWS3 == "3bb")
        {
        if(wepon_clickuplv.switem8 >= 30 && wepon_clickuplv.switem12 >= 30)
        {
        checkbuywhat = "3bb";
        }
        }
		
		
				// Tier 3 costs 2000 gold and turns on showwepon4; otherwise the steps match tier
				// 2.
				if(wepon_pic.shownowclicked == "3aa")
				{
				if(wepon_select.SWS3 == "3aa")
				{
				if(checkbuywhat == "3aa"){
					if(wepon_clickuplv.goldandmoney >=2000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 2000;
					wepon_select.active3 = true;
					PlayerPrefs.SetInt("active3",1);
					swordlvthree = true;
					PlayerPrefs.SetInt("swordlvthree",1);
					weponselectscript.showwepon4.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS3 == "3aa"){
					PlayerPrefs.SetInt("lv3aasave",1);
					PlayerPrefs.SetFloat("atklv3aasave",100);
					PlayerPrefs.SetFloat("splv3aasave",1);
					// Besides its branch keys, 3aa sets NinjaMovementScript.SWA to 1 and saves it
					// under SWA, so the static value changes in memory right away.
					NinjaMovementScript.SWA = 1;
					PlayerPrefs.SetInt("SWA",NinjaMovementScript.SWA);
					PlayerPrefs.SetString("SWS3","3aa");
					
					wrponpicscript.moneytext.text = "金幣 : " + 300;
					wepon_clickuplv.switem1 = wepon_clickuplv.switem1 - 20;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 10;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 15;
					savetheswdata();
					
					wrponpicscript.it1.text = wepon_clickuplv.switem1 + " / " + wepon_clickuplv.switem1need;
					wrponpicscript.it2.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = "";					
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}
				}
				
				
                // 3ab follows 3aa but consumes switem2, switem10 and switem12 at 20 each and sets
                // SWF instead of SWA.
                if(wepon_pic.shownowclicked == "3ab")
                {
                if(wepon_select.SWS3 == "3ab")
                {
                if(checkbuywhat == "3ab"){
					if(wepon_clickuplv.goldandmoney >=2000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 2000;
					wepon_select.active3 = true;
					PlayerPrefs.SetInt("active3",1);
					swordlvthree = true;
					PlayerPrefs.SetInt("swordlvthree",1);
					weponselectscript.showwepon4.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS3 == "3ab"){
					PlayerPrefs.SetInt("lv3absave",1);
					PlayerPrefs.SetFloat("atklv3absave",100);
					PlayerPrefs.SetFloat("splv3absave",1);
					NinjaMovementScript.SWF = 1;
					PlayerPrefs.SetInt("SWF",NinjaMovementScript.SWF);
					
					PlayerPrefs.SetString("SWS3","3ab");
					
					wrponpicscript.moneytext.text = "金幣 : " + 300;
					wepon_clickuplv.switem2 = wepon_clickuplv.switem2 - 20;
					wepon_clickuplv.switem10 = wepon_clickuplv.switem10 - 20;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 20;
					savetheswdata();
					
					wrponpicscript.it1.text = wepon_clickuplv.switem2 + " / " + wepon_clickuplv.switem2need;
					wrponpicscript.it2.text = wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = "";					
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}
                }
				
                // 3ba is the only tier-3 branch using four materials, so all four labels are
                // filled.
                if(wepon_pic.shownowclicked == "3ba")
                {
                if(wepon_select.SWS3 == "3ba")
                {
                if(checkbuywhat == "3ba"){
					if(wepon_clickuplv.goldandmoney >=2000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 2000;
					wepon_select.active3 = true;
					PlayerPrefs.SetInt("active3",1);
					swordlvthree = true;
					PlayerPrefs.SetInt("swordlvthree",1);
					weponselectscript.showwepon4.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS3 == "3ba"){
					PlayerPrefs.SetInt("lv3basave",1);
					PlayerPrefs.SetFloat("atklv3basave",100);
					PlayerPrefs.SetFloat("splv3basave",1.1f);
					// Sets havehp and havehpadd on NinjaMovementScript, saving havehp as an int
					// and havehpadd through the splv3basave key.
					NinjaMovementScript.havehp = 1;
					PlayerPrefs.SetInt("havehp",NinjaMovementScript.havehp);
					PlayerPrefs.SetString("SWS3","3ba");
					NinjaMovementScript.havehpadd = 1.1f;
					PlayerPrefs.SetFloat("splv3basave",NinjaMovementScript.havehpadd);
					
					wrponpicscript.moneytext.text = "金幣 : " + 300;
					wepon_clickuplv.switem9 = wepon_clickuplv.switem9 - 20;
					wepon_clickuplv.switem10 = wepon_clickuplv.switem10 - 10;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 10;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 10;
					savetheswdata();
					
					wrponpicscript.it1.text = wepon_clickuplv.switem9 + " / " + wepon_clickuplv.switem9need;
					wrponpicscript.it2.text = wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it4.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;					
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}
                }
				
				
				
                // 3bb sets no NinjaMovementScript flag; instead it saves the current
                // attackzone.basicattackADD_I2 alongside its branch keys.
                if(wepon_pic.shownowclicked == "3bb")
                {
                if(wepon_select.SWS3 == "3bb")
                {
                if(checkbuywhat == "3bb"){
					if(wepon_clickuplv.goldandmoney >=2000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 2000;
					wepon_select.active3 = true;
					PlayerPrefs.SetInt("active3",1);
					swordlvthree = true;
					PlayerPrefs.SetInt("swordlvthree",1);
					weponselectscript.showwepon4.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS3 == "3bb"){
					PlayerPrefs.SetInt("lv3bbsave",1);
					PlayerPrefs.SetFloat("atklv3bbsave",250);
					PlayerPrefs.SetString("SWS3","3bb");
					PlayerPrefs.SetFloat("basicattackADD_I2tempsave",attackzone.basicattackADD_I2);
					
					wrponpicscript.moneytext.text = "金幣 : " + 300;
					wepon_clickuplv.switem8 = wepon_clickuplv.switem8 - 30;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 30;
					savetheswdata();
					
					wrponpicscript.it1.text = wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it3.text = "";
					wrponpicscript.it4.text = "";					
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}
				}
				
				}
		
		}
		}
		
		
		// Tier 4 follows the tier 3 pattern at 3000 gold, requires active3 and turns on
		// showwepon5.
		if(wepon_select.active4 == false && wepon_select.active3)
		{
		if(wepon_select.SWS4 == "4aa" || wepon_select.SWS4 == "4ab" || wepon_select.SWS4 == "4ba" || wepon_select.SWS4 == "4bb"){
        if(swordlvfour == false){
		
        if(wepon_select.SWS4 == "4aa")
        {
        // Example: switem7 = 35, switem12 = 30, switem13 = 29 fails on switem13, so checkbuywhat
        // is not set to 4aa and the 4aa purchase below does nothing.
        if(wepon_clickuplv.switem7 >= 30 && wepon_clickuplv.switem12 >= 30 && wepon_clickuplv.switem13 >= 30)
        {
        checkbuywhat = "4aa";
        }
        }
		
        if(wepon_select.SWS4 == "4ab")
        {
        // 4ab needs four materials, one of them (switem13) at only 10.
        if(wepon_clickuplv.switem3 >= 30 && wepon_clickuplv.switem10 >= 20 && wepon_clickuplv.switem12 >= 30 && wepon_clickuplv.switem13 >=10)
        {
        checkbuywhat = "4ab";
        }
        }
		
        if(wepon_select.SWS4 == "4ba")
        {
        if(wepon_clickuplv.switem6 >= 30 && wepon_clickuplv.switem11 >= 10 && wepon_clickuplv.switem12 >= 25 && wepon_clickuplv.switem13 >=20)
        {
        checkbuywhat = "4ba";
        }
        }
		
        if(wepon_select.SWS4 == "4bb")
        {
        if(wepon_clickuplv.switem8 >= 40 && wepon_clickuplv.switem11 >= 5 && wepon_clickuplv.switem13 >= 30)
        {
        checkbuywhat = "4bb";
        }
        }
		
		
				if(wepon_pic.shownowclicked == "4aa")
				{
				if(wepon_select.SWS4 == "4aa")
				{
				if(checkbuywhat == "4aa"){
					if(wepon_clickuplv.goldandmoney >=3000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 3000;
					wepon_select.active4 = true;
					PlayerPrefs.SetInt("active4",1);
					swordlvfour = true;
					PlayerPrefs.SetInt("swordlvfour",1);
					weponselectscript.showwepon5.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS4 == "4aa"){
					PlayerPrefs.SetInt("lv4aasave",1);
					PlayerPrefs.SetFloat("atklv4aasave",100);
					PlayerPrefs.SetFloat("splv4aasave",0.006f);
					PlayerPrefs.SetString("SWS4","4aa");
					// 4aa turns on NinjaMovementScript.SWB and saves it under SWB.
					NinjaMovementScript.SWB = 1;
					PlayerPrefs.SetInt("SWB",NinjaMovementScript.SWB);
					
					wrponpicscript.moneytext.text = "金幣 : " + 400;
					wepon_clickuplv.switem7 = wepon_clickuplv.switem7 - 30;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 30;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 30;
					savetheswdata();
					
					
					wrponpicscript.it1.text = wepon_clickuplv.switem7 + " / " + wepon_clickuplv.switem7need;
					wrponpicscript.it2.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it3.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = "";				
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
				
				
                if(wepon_pic.shownowclicked == "4ab")
                {
                if(wepon_select.SWS4 == "4ab")
                {
                if(checkbuywhat == "4ab"){
					if(wepon_clickuplv.goldandmoney >=3000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 3000;
					wepon_select.active4 = true;
					PlayerPrefs.SetInt("active4",1);
					swordlvfour = true;
					PlayerPrefs.SetInt("swordlvfour",1);
					weponselectscript.showwepon5.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS4 == "4ab"){
					PlayerPrefs.SetInt("lv4absave",1);
					PlayerPrefs.SetFloat("atklv4absave",100);
					PlayerPrefs.SetFloat("splv4absave",1);
					
					PlayerPrefs.SetString("SWS4","4ab");
					// 4ab turns on NinjaMovementScript.SWC and saves it under SWC.
					NinjaMovementScript.SWC = 1;
					PlayerPrefs.SetInt("SWC",NinjaMovementScript.SWC);
					
					wrponpicscript.moneytext.text = "金幣 : " + 400;
					wepon_clickuplv.switem3 = wepon_clickuplv.switem3 - 30;
					wepon_clickuplv.switem10 = wepon_clickuplv.switem10 - 20;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 30;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 10;
					savetheswdata();
					
					
					wrponpicscript.it1.text = wepon_clickuplv.switem3 + " / " + wepon_clickuplv.switem3need;
					wrponpicscript.it2.text = wepon_clickuplv.switem10 + " / " + wepon_clickuplv.switem10need;
					wrponpicscript.it3.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
				
                if(wepon_pic.shownowclicked == "4ba")
                {
                if(wepon_select.SWS4 == "4ba")
                {
                if(checkbuywhat == "4ba"){
					if(wepon_clickuplv.goldandmoney >=3000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 3000;
					wepon_select.active4 = true;
					PlayerPrefs.SetInt("active4",1);
					swordlvfour = true;
					PlayerPrefs.SetInt("swordlvfour",1);
					weponselectscript.showwepon5.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS4 == "4ba"){
					PlayerPrefs.SetInt("lv4basave",1);
					PlayerPrefs.SetFloat("atklv4basave",100);
					PlayerPrefs.SetFloat("splv4basave",1);
					PlayerPrefs.SetString("SWS4","4ba");
					// 4ba turns on NinjaMovementScript.havepower and saves it under havepower.
					NinjaMovementScript.havepower = 1;
					PlayerPrefs.SetInt("havepower",NinjaMovementScript.havepower);
					
					wrponpicscript.moneytext.text = "金幣 : " + 400;
					wepon_clickuplv.switem6 = wepon_clickuplv.switem6 - 30;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 10;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 25;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 20;
					savetheswdata();
					
					
					wrponpicscript.it1.text = wepon_clickuplv.switem6 + " / " + wepon_clickuplv.switem6need;
					wrponpicscript.it2.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it4.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;				
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
				
                if(wepon_pic.shownowclicked == "4bb")
                {
                if(wepon_select.SWS4 == "4bb")
                {
                if(checkbuywhat == "4bb"){
					if(wepon_clickuplv.goldandmoney >=3000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 3000;
					wepon_select.active4 = true;
					PlayerPrefs.SetInt("active4",1);
					swordlvfour = true;
					PlayerPrefs.SetInt("swordlvfour",1);
					weponselectscript.showwepon5.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					if(wepon_select.SWS4 == "4bb"){
					// Like 3bb, 4bb saves the current attackzone value, here basicattackADD_I3,
					// instead of setting a movement flag.
					PlayerPrefs.SetInt("lv4bbsave",1);
					PlayerPrefs.SetFloat("atklv4bbsave",350);
					PlayerPrefs.SetString("SWS4","4bb");
					PlayerPrefs.SetFloat("basicattackADD_I3tempsave",attackzone.basicattackADD_I3);
					
					wrponpicscript.moneytext.text = "金幣 : " + 400;
					wepon_clickuplv.switem8 = wepon_clickuplv.switem8 - 40;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 5;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 30;
					savetheswdata();
					
					
					wrponpicscript.it1.text = wepon_clickuplv.switem8 + " / " + wepon_clickuplv.switem8need;
					wrponpicscript.it2.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = "";					
					}
					
					}
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
				
				}

		}
		}


		
		
	// Tier 5 costs 4000 gold, requires active4 and turns on showwepon6. It has only two branches.
	if(wepon_select.active5 == false && wepon_select.active4)
	{
	if(wepon_select.SWS5 == "5a" || wepon_select.SWS5 == "5b"){
        if(swordlvfive == false){
		
        if(wepon_select.SWS5 == "5a")
        {
        // Example: with switem12 = 14 the 5a gate fails even if switem5, switem13 and switem14
        // meet 50, 40 and 40.
        if(wepon_clickuplv.switem5 >= 50 && wepon_clickuplv.switem12 >= 15 && wepon_clickuplv.switem13 >= 40 && wepon_clickuplv.switem14 >= 40)
        {
        checkbuywhat = "5a";
        }
        }
		
        if(wepon_select.SWS5 == "5b")
        {
        if(wepon_clickuplv.switem4 >= 50 && wepon_clickuplv.switem11 >= 20 && wepon_clickuplv.switem13 >= 40 && wepon_clickuplv.switem14 >= 40)
        {
        checkbuywhat = "5b";
        }
        }

				// The clicked and selected codes are tested in one condition here rather than in
				// nested ifs, with the same effect.
				if(wepon_pic.shownowclicked == "5a" && wepon_select.SWS5 == "5a")
				{
				if(checkbuywhat == "5a"){
					if(wepon_clickuplv.goldandmoney >=4000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 4000;
					wepon_select.active5 = true;
					PlayerPrefs.SetInt("active5",1);
					swordlvfive = true;
					PlayerPrefs.SetInt("swordlvfive",1);
					weponselectscript.showwepon6.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					PlayerPrefs.SetInt("lv5asave",1);
					PlayerPrefs.SetFloat("atklv5asave",100);
					PlayerPrefs.SetString("SWS5","5a");
					NinjaMovementScript.addfire = 1;
					PlayerPrefs.SetInt("addfire",NinjaMovementScript.addfire);
					
					// The static value is set first and then saved from it, so memory and
					// PlayerPrefs agree.
					wepon_lvandpower.splv5a = 20f;
					PlayerPrefs.SetFloat("splv5asave",wepon_lvandpower.splv5a);
					wrponpicscript.moneytext.text = "金幣 : " + 500;
					wepon_clickuplv.switem5 = wepon_clickuplv.switem5 - 50;
					wepon_clickuplv.switem12 = wepon_clickuplv.switem12 - 15;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 40;
					wepon_clickuplv.switem14 = wepon_clickuplv.switem14 - 40;
					savetheswdata();
					
					wrponpicscript.it1.text = wepon_clickuplv.switem5 + " / " + wepon_clickuplv.switem5need;
					wrponpicscript.it2.text = wepon_clickuplv.switem12 + " / " + wepon_clickuplv.switem12need;
					wrponpicscript.it3.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = wepon_clickuplv.switem14 + " / " + wepon_clickuplv.switem14need;
					}
					
					soundcontrol.letplaysound2 = true;
					}
				}	
				
                if(wepon_pic.shownowclicked == "5b" && wepon_select.SWS5 == "5b")
                {
                if(checkbuywhat == "5b"){
					if(wepon_clickuplv.goldandmoney >=4000){
					wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney - 4000;
					wepon_select.active5 = true;
					PlayerPrefs.SetInt("active5",1);
					swordlvfive = true;
					PlayerPrefs.SetInt("swordlvfive",1);
					weponselectscript.showwepon6.SetActive(true);
					wrponpicscript.buywepon.SetActive(false);
					wrponpicscript.showselectb();
					PlayerPrefs.SetInt("lv5bsave",1);
					PlayerPrefs.SetFloat("atklv5bsave",450);
					// splv5b is saved with SetInt, unlike the splv keys of the other branches,
					// which are saved with SetFloat.
					wepon_lvandpower.splv5b = 100;
					PlayerPrefs.SetInt("splv5bsave",wepon_lvandpower.splv5b);
					PlayerPrefs.SetString("SWS5","5b");
					// 5b turns on NinjaMovementScript.SWD and saves it under SWD.
					NinjaMovementScript.SWD = 1;
					PlayerPrefs.SetInt("SWD",NinjaMovementScript.SWD);
					
					wrponpicscript.moneytext.text = "金幣 : " + 500;
					wepon_clickuplv.switem4 = wepon_clickuplv.switem4 - 50;
					wepon_clickuplv.switem11 = wepon_clickuplv.switem11 - 20;
					wepon_clickuplv.switem13 = wepon_clickuplv.switem13 - 40;
					wepon_clickuplv.switem14 = wepon_clickuplv.switem14 - 40;
					savetheswdata();
					
					wrponpicscript.moneytext.text = "金幣 : " + 500;
					wrponpicscript.it1.text = wepon_clickuplv.switem4 + " / " + wepon_clickuplv.switem4need;
					wrponpicscript.it2.text = wepon_clickuplv.switem11 + " / " + wepon_clickuplv.switem11need;
					wrponpicscript.it3.text = wepon_clickuplv.switem13 + " / " + wepon_clickuplv.switem13need;
					wrponpicscript.it4.text = wepon_clickuplv.switem14 + " / " + wepon_clickuplv.switem14need;	
					}
					
					soundcontrol.letplaysound2 = true;
					}
				}	
				}
		}
		}
		
		
		
		// Runs at the end of every call, even when nothing was bought, so the saved gold always
		// matches the current static value.
		PlayerPrefs.SetInt("savegoldandmoney",wepon_clickuplv.goldandmoney);
		
		}
		
		
		/// <summary>
		/// Writes all fifteen switem counters to PlayerPrefs under keys switem1 to switem15,
		/// including ones the purchase did not touch. Each purchase branch calls it after its
		/// deductions.
		/// </summary>
		public void savetheswdata(){
					PlayerPrefs.SetInt("switem1",wepon_clickuplv.switem1);
					PlayerPrefs.SetInt("switem2",wepon_clickuplv.switem2);
					PlayerPrefs.SetInt("switem3",wepon_clickuplv.switem3);
					PlayerPrefs.SetInt("switem4",wepon_clickuplv.switem4);
					PlayerPrefs.SetInt("switem5",wepon_clickuplv.switem5);
					PlayerPrefs.SetInt("switem6",wepon_clickuplv.switem6);
					PlayerPrefs.SetInt("switem7",wepon_clickuplv.switem7);
					PlayerPrefs.SetInt("switem8",wepon_clickuplv.switem8);
					PlayerPrefs.SetInt("switem9",wepon_clickuplv.switem9);
					PlayerPrefs.SetInt("switem10",wepon_clickuplv.switem10);
					PlayerPrefs.SetInt("switem11",wepon_clickuplv.switem11);
					PlayerPrefs.SetInt("switem12",wepon_clickuplv.switem12);
					PlayerPrefs.SetInt("switem13",wepon_clickuplv.switem13);
					PlayerPrefs.SetInt("switem14",wepon_clickuplv.switem14);
					PlayerPrefs.SetInt("switem15",wepon_clickuplv.switem15);
		}
}
