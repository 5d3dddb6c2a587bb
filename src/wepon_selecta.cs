/*
 * Fills in the default branch for the first weapon tier that is not yet active and refreshes the
 * upgrade panel to match. selecta finds that tier from the shared activeN flags of wepon_select,
 * reads the code chosen for the tier below from the static SWS strings, and derives the next code
 * from it. On a first pick it writes the code, calls the matching wepon_pic method, zeroes the
 * sibling branch and sets the picked branch to level 1. A re-apply block then redraws the icons,
 * cost and material counters whenever that code is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class wepon_selecta : MonoBehaviour {
	/// <summary>
	/// Both references are dereferenced in every block that fires, so they must be assigned in the
	/// Inspector or the click throws NullReferenceException.
	/// </summary>
	public wepon_pic wrponpicscript ;
	public wepon_lvandpower lvpowerscript ;

	
	/// <summary>
	/// The four blocks run in order from tier 5 down to tier 2, with no else. Neighbouring blocks
	/// exclude each other because one needs a flag true that the next needs false. For example,
	/// tier 5 needs active4 true and tier 4 needs active4 false.
	/// </summary>
	public void selecta(){
		
		// Tier 5 is the frontier here: tier 4 is active but tier 5 is not.
		if(wepon_select.active5==false && wepon_select.active4==true ){
			
			// Only 4aa and 4ab lead to a default, which is 5a. With 4ba or 4bb in SWS4 this
			// first-pick part is skipped, and the re-apply below runs only if SWS5 already holds
			// 5a.
			if(wepon_select.SWS4=="4aa" || wepon_select.SWS4=="4ab"){
				
				// Guards the first-pick steps (is5a, shownowclicked) so they run only when SWS5
				// changes. The level and stat reset is repeated by the re-apply block on every
				// click anyway.
				if(wepon_select.SWS5!="5a"){
				
				wepon_select.SWS5="5a";
				wrponpicscript.is5a();
				wepon_pic.shownowclicked=wepon_select.SWS5;	
				
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				// Zeroing the 5b stats leaves only the picked branch of this tier with values.
				// lv5a is an instance field on lvpowerscript, while the atk and sp values are
				// statics on wepon_lvandpower.
				wepon_lvandpower.atklv5b = 0f ;
				wepon_lvandpower.splv5b = 0 ;
				
				lvpowerscript.lv5a = 1 ;
				wepon_lvandpower.atklv5a = 100f ;
				wepon_lvandpower.splv5a = 20f ;
				
				
				// All four icon tops are shown, matching the four counters filled below.
				wrponpicscript.images1.sprite = wrponpicscript.itemE;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR3;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR4;
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR5;
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				// Cost label for the tier; tiers 2 to 5 show $1000, $2000, $3000 and $4000.
				wrponpicscript.moneytext.text="$4000";
				
				// Required counts go into statics of wepon_clickuplv. Each label then reads
				// current over needed, so with switem5 at 12 the first label reads "12 / 50".
				wepon_clickuplv.switem5need=50 ;
				wepon_clickuplv.switem12need=15 ;
				wepon_clickuplv.switem13need=40 ;
				wepon_clickuplv.switem14need=40 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem5+" / "+wepon_clickuplv.switem5need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem14+" / "+wepon_clickuplv.switem14need ;

				}

			}
			
			
			// Re-apply block. It runs whenever SWS5 is 5a, including in the same call right after
			// the first-pick block assigned it, so these are the values left after any click on
			// this tier.
			if(wepon_select.SWS5=="5a" ){
				wepon_lvandpower.atklv5b = 0f ;
				wepon_lvandpower.splv5b = 0 ;
				
				lvpowerscript.lv5a = 1 ;
				wepon_lvandpower.atklv5a = 100f ;
				wepon_lvandpower.splv5a = 20f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemE;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR3;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR4;
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR5;
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$4000";
				
				wepon_clickuplv.switem5need=50 ;
				wepon_clickuplv.switem12need=15 ;
				wepon_clickuplv.switem13need=40 ;
				wepon_clickuplv.switem14need=40 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem5+" / "+wepon_clickuplv.switem5need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem14+" / "+wepon_clickuplv.switem14need ;
				
			}
			
			
		}
		
		
		
		
		// Tier 4 is the frontier here: tier 3 is active but tier 4 is not.
		if(wepon_select.active4==false && wepon_select.active3==true ){
			
			// Branch a at tier 3 (3aa or 3ab) defaults tier 4 to 4aa. The next check maps branch b
			// (3ba or 3bb) to 4ba. Both checks run, but SWS3 can match only one of them.
			if(wepon_select.SWS3=="3aa" || wepon_select.SWS3=="3ab"){
				
				if(wepon_select.SWS4!="4aa" ){
					
					wepon_select.SWS4="4aa";
					
				wrponpicscript.is4aa();
				wepon_pic.shownowclicked=wepon_select.SWS4;
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				// Zeroes the sibling 4ab so only the 4aa branch carries stats.
				wepon_lvandpower.atklv4ab = 0f ;
				wepon_lvandpower.splv4ab = 0f ;
				
				lvpowerscript.lv4aa = 1 ;
				wepon_lvandpower.atklv4aa = 100f ;
				wepon_lvandpower.splv4aa = 0.06f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemG;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR3;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR4;
				// 4aa fills only three counters, so the fourth icon top is hidden and it4 is
				// cleared below.
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$3000";
				
				wepon_clickuplv.switem7need=30 ;
				wepon_clickuplv.switem12need=30 ;
				wepon_clickuplv.switem13need=30 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem7+" / "+wepon_clickuplv.switem7need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
				wrponpicscript.it4.text=string.Empty;
				
				
				}
				
			}
			
	
			
			
			if(wepon_select.SWS3=="3ba" || wepon_select.SWS3=="3bb"){
				
				if(wepon_select.SWS4!="4ba"  ){
					
					wepon_select.SWS4="4ba";
				wrponpicscript.is4ba();
				wepon_pic.shownowclicked=wepon_select.SWS4;	
				
				
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				// Zeroes the sibling 4bb before setting 4ba to level 1 with atk 100 and sp 1.
				wepon_lvandpower.atklv4bb = 0f ;
				wepon_lvandpower.splv4bb = 0f ;
				
				lvpowerscript.lv4ba = 1 ;
				wepon_lvandpower.atklv4ba = 100f ;
				wepon_lvandpower.splv4ba = 1f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemF;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR3;
				// 4ba fills all four counters, so all four icon tops are shown.
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR4;
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$3000";
				
				wepon_clickuplv.switem6need=30 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=25 ;
				wepon_clickuplv.switem13need=20 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem6+" / "+wepon_clickuplv.switem6need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
				}
				
			}
			
			
			
			
			// Re-apply for 4aa. Because it follows the first pick in the same call, its sp value
			// 0.006 is what splv4aa holds afterward, not the 0.06 set above.
			if(wepon_select.SWS4=="4aa" ){
				
				wepon_lvandpower.atklv4ab = 0f ;
				wepon_lvandpower.splv4ab = 0f ;
				
				lvpowerscript.lv4aa = 1 ;
				wepon_lvandpower.atklv4aa = 100f ;
				wepon_lvandpower.splv4aa = 0.006f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemG;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR3;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR4;
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$3000";
				
				wepon_clickuplv.switem7need=30 ;
				wepon_clickuplv.switem12need=30 ;
				wepon_clickuplv.switem13need=30 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem7+" / "+wepon_clickuplv.switem7need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
				wrponpicscript.it4.text=string.Empty;
				
			}
			
			// Re-apply for 4ba. It also sets attackzone.basicattackADD_I3 to 1, which the
			// first-pick block does not. Since this block follows that one in the same call, the
			// value is set on the first click too.
			if(wepon_select.SWS4=="4ba" ){
				
				wepon_lvandpower.atklv4bb = 0f ;
				wepon_lvandpower.splv4bb = 0f ;
				
				lvpowerscript.lv4ba = 1 ;
				wepon_lvandpower.atklv4ba = 100f ;
				wepon_lvandpower.splv4ba = 1f ;
				attackzone.basicattackADD_I3 = 1f ;
				
				wrponpicscript.images1.sprite = wrponpicscript.itemF;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR3;
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR4;
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$3000";
				
				wepon_clickuplv.switem6need=30 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=25 ;
				wepon_clickuplv.switem13need=20 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem6+" / "+wepon_clickuplv.switem6need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need ;
			
			}
			
		}
		
		
		
		
		// Tier 3 is the frontier here: tier 2 is active but tier 3 is not.
		if(wepon_select.active3==false && wepon_select.active2==true ){
			
			
			// 2a defaults tier 3 to 3aa, and 2b (below) defaults it to 3ba. Any other SWS2 value,
			// such as null when nothing was picked, gives no default.
			if(wepon_select.SWS2=="2a"){
				if(wepon_select.SWS3!="3aa"){
				wepon_select.SWS3="3aa";
				
				wrponpicscript.is3aa();
				wepon_pic.shownowclicked=wepon_select.SWS3;	
				
				
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				// Zeroes the sibling 3ab, then sets 3aa to level 1 with atk 100 and sp 1.
				wepon_lvandpower.atklv3ab = 0f ;
				wepon_lvandpower.splv3ab = 0f ;
				
				lvpowerscript.lv3aa = 1 ;
				wepon_lvandpower.atklv3aa = 100f ;
				wepon_lvandpower.splv3aa = 1f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemA;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR3;
				// 3aa fills three counters, so the fourth icon top is hidden and it4 is cleared.
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$2000";
				
				wepon_clickuplv.switem1need=20 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=15 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem1+" / "+wepon_clickuplv.switem1need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it4.text=string.Empty;
				}
				
			}
			
			
			
			
			if(wepon_select.SWS2=="2b"){
				if(wepon_select.SWS3!="3ba"){
				wepon_select.SWS3="3ba";
				
				wrponpicscript.is3ba();
				wepon_pic.shownowclicked=wepon_select.SWS3;	
				
				
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				wepon_lvandpower.atklv3bb = 0f ;
				wepon_lvandpower.splv3bb = 0f ;
				
				lvpowerscript.lv3ba = 1 ;
				wepon_lvandpower.atklv3ba = 100f ;
				wepon_lvandpower.splv3ba = 1.1f ;
				
				// The 3ba sp value of 1.1 is copied into NinjaMovementScript.havehpadd, so that
				// static changes at the moment of the pick. The re-apply block below copies it
				// again.
				NinjaMovementScript.havehpadd=wepon_lvandpower.splv3ba;
				
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemI;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR1;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR2;
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR3;
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$2000";
				
				wepon_clickuplv.switem9need=20 ;
				wepon_clickuplv.switem10need=10 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=10 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem9+" / "+wepon_clickuplv.switem9need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				
				}
				
				
			}
			
			
			
			
			// Re-apply for 3aa with the same values as the first pick. It runs on every click
			// while SWS3 holds 3aa and tier 3 is the frontier.
			if(wepon_select.SWS3=="3aa" )
			{
				
				
				wepon_lvandpower.atklv3ab = 0f ;
				wepon_lvandpower.splv3ab = 0f ;
				
				lvpowerscript.lv3aa = 1 ;
				wepon_lvandpower.atklv3aa = 100f ;
				wepon_lvandpower.splv3aa = 1f ;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemA;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR2;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR3;
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$2000";
				
				wepon_clickuplv.switem1need=20 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=15 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem1+" / "+wepon_clickuplv.switem1need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				wrponpicscript.it4.text=string.Empty;
				
			}
			
			
			
			
			
			// Re-apply for 3ba. It repeats the copy of 1.1 into havehpadd as well.
			if(wepon_select.SWS3=="3ba" )
			{
				
				
				
				wepon_lvandpower.atklv3bb = 0f ;
				wepon_lvandpower.splv3bb = 0f ;
				
				lvpowerscript.lv3ba = 1 ;
				wepon_lvandpower.atklv3ba = 100f ;
				wepon_lvandpower.splv3ba = 1.1f ;
				
				NinjaMovementScript.havehpadd=wepon_lvandpower.splv3ba;
				
				
				wrponpicscript.images1.sprite = wrponpicscript.itemI;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR1;
				wrponpicscript.images3top.SetActive(true);
				wrponpicscript.images3.sprite = wrponpicscript.itemR2;
				wrponpicscript.images4top.SetActive(true);
				wrponpicscript.images4.sprite = wrponpicscript.itemR3;
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$2000";
				
				wepon_clickuplv.switem9need=20 ;
				wepon_clickuplv.switem10need=10 ;
				wepon_clickuplv.switem11need=10 ;
				wepon_clickuplv.switem12need=10 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem9+" / "+wepon_clickuplv.switem9need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need ;
				wrponpicscript.it3.text=wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need ;
				wrponpicscript.it4.text=wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need ;
				
			}
			
		}




		
		// Tier 2 is the frontier while active2 is false, its starting value. This block has no
		// condition on a lower tier, so 2a is the default whenever tier 2 is not active.
		if(wepon_select.active2==false){
			
			// The first-pick steps run only when SWS2 is not yet 2a, for example when it is null
			// or 2b. In the 2b case, SWS2 is overwritten with 2a.
			if(wepon_select.SWS2!="2a"){

				
			wepon_select.SWS2="2a";
				wrponpicscript.is2a();
				wepon_pic.shownowclicked=wepon_select.SWS2;	
				
				
				
				wrponpicscript.showweponinfo.SetActive(false);
				
				wepon_lvandpower.atklv2b = 0f ;
				wepon_lvandpower.splv2b = 0f ;
				
				lvpowerscript.lv2a = 1 ;
				wepon_lvandpower.atklv2a = 100f ;
				wepon_lvandpower.splv2a = 1.11f ;
				// The 2a sp value of 1.11 is passed to attackzone.basicattackADD_I, both here and
				// in the re-apply block below.
				attackzone.basicattackADD_I= wepon_lvandpower.splv2a;
				
				// Only tier 2 turns on the first icon's top. It hides slots 3 and 4 because 2a
				// fills two counters, and the two unused counters are cleared.
				wrponpicscript.images1top.SetActive(true);
				wrponpicscript.images1.sprite = wrponpicscript.itemH;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR1;
				wrponpicscript.images3top.SetActive(false);
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$1000";
				
				wepon_clickuplv.switem8need=10 ;
				wepon_clickuplv.switem10need=6 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need ;
				wrponpicscript.it3.text=string.Empty;
				wrponpicscript.it4.text=string.Empty;

			}
			
			// Re-apply for 2a. It runs in the same call right after the first pick and on every
			// later click while tier 2 is not active.
			if(wepon_select.SWS2=="2a"){
				
				wepon_lvandpower.atklv2b = 0f ;
				wepon_lvandpower.splv2b = 0f ;
				
				lvpowerscript.lv2a = 1 ;
				wepon_lvandpower.atklv2a = 100f ;
				wepon_lvandpower.splv2a = 1.11f ;
				attackzone.basicattackADD_I= wepon_lvandpower.splv2a;
				
				wrponpicscript.images1top.SetActive(true);
				wrponpicscript.images1.sprite = wrponpicscript.itemH;
				wrponpicscript.images2top.SetActive(true);
				wrponpicscript.images2.sprite = wrponpicscript.itemR1;
				wrponpicscript.images3top.SetActive(false);
				wrponpicscript.images4top.SetActive(false);
				wrponpicscript.showweponinfo.SetActive(false);
				wrponpicscript.Sweffect1.SetActive(true);
				wrponpicscript.Sweffect2.SetActive(false);
				wrponpicscript.moneytext.text="$1000";
				
				wepon_clickuplv.switem8need=10 ;
				wepon_clickuplv.switem10need=6 ;
				wrponpicscript.it1.text=wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need ;
				wrponpicscript.it2.text=wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need ;
				wrponpicscript.it3.text=string.Empty;
				wrponpicscript.it4.text=string.Empty;
				
			}
			
		}
		
	}
	
}
