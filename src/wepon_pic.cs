/*
 * Runs a Unity weapon-upgrade panel that has five weapon tiers. All shared state lives in static
 * fields on other classes: wepon_select holds the chosen variant codes (SWS, SWS2 to SWS5) and the
 * active2 to active5 flags, buy_wepon holds the ownership flags, wepon_clickuplv holds the
 * material counts and needs, and wepon_lvandpower holds levels and power values. Each okN handler
 * switches between a two-choice view and an upgrade view, fills up to four material slots, and
 * writes the needs that its counters then display. Every frame, Update opens the next tier's panel
 * once a tier has a chosen, active variant. The isNpay methods show the next upgrade price by
 * level, and the isN methods swap the large weapon picture.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One component drives the whole panel. Every handler overwrites the same shared images, texts and
/// effect objects, so whatever the screen shows comes from whichever handler ran last.
/// </summary>
public class wepon_pic : MonoBehaviour {

	//實例表
	public wepon_select weponselectscript;

	//字體欄位&顯示圖片
	public Image images;
	/// <summary>
	/// The handlers turn on exactly one of these two glows for an owned variant. Sweffect1 goes
	/// with 2a, 3aa, 3ba, 4aa, 4ba and 5a, and Sweffect2 goes with 2b, 3ab, 3bb, 4bb and 5b. The
	/// choice view turns both off.
	/// </summary>
	public GameObject Sweffect1;//聖劍AA光效
	public GameObject Sweffect2;//聖劍BB光效
	
	/// <summary>
	/// These are the wrapper objects for the four material slots. The handlers hide an unused slot
	/// by deactivating its wrapper rather than by clearing its sprite.
	/// </summary>
	public GameObject images1top;
	public GameObject images2top;
	public GameObject images3top;
	public GameObject images4top;
	
	public Image images1;
	public Image images2;
	public Image images3;
	public Image images4;
	
	/// <summary>
	/// These label the two variants offered at the next branch. The okN handlers pick the pair of
	/// names from the variant chosen in the tier before.
	/// </summary>
	public Text textA;//武器的字體欄位
	public Text textB;//武器的字體欄位
	
	/// <summary>
	/// These show "held / needed" for slots one to four, and are set to an empty string when the
	/// viewed variant uses fewer slots.
	/// </summary>
	public Text it1;
	public Text it2;
	public Text it3;
	public Text it4;

	//圖片資源
	public Sprite itemA;//材料物件
	public Sprite itemB;
	public Sprite itemC;
	public Sprite itemD;
	public Sprite itemE;
	public Sprite itemF;
	public Sprite itemG;
	public Sprite itemH;
	public Sprite itemI;

	/// <summary>
	/// The okN handlers use these sprites in material slots 2 to 4, while slot 1 gets one of itemA
	/// to itemI. The ok1 handler puts itemup in slot 1.
	/// </summary>
	public Sprite itemR1;
	public Sprite itemR2;
	public Sprite itemR3;
	public Sprite itemR4;
	public Sprite itemR5;
	public Sprite itemup;
	
	public buy_wepon buyweponscript;
	public wepon_lvandpower lvandpowerscript;
	
	//目前武器狀態
	public static string shownowclicked;

	//武器圖片
	public Sprite swordimage1;
	/// <summary>
	/// There is one picture per variant code. Each isN method assigns its picture only when the
	/// matching SWS field holds that code.
	/// </summary>
	public Sprite swordimage2a;
	public Sprite swordimage2b;
	public Sprite swordimage3aa;
	public Sprite swordimage3ab;
	public Sprite swordimage3ba;
	public Sprite swordimage3bb;
	public Sprite swordimage4aa;
	public Sprite swordimage4ab;
	public Sprite swordimage4ba;
	public Sprite swordimage4bb;
	public Sprite swordimage5a;
	public Sprite swordimage5b;

	//顯示精靈3選1
	public GameObject showweponinfo;
	/// <summary>
	/// showselecta shows the two choice buttons and hides upthesword, and showselectb does the
	/// reverse, so only one of the two views is visible at a time.
	/// </summary>
	public GameObject selectasword;
	public GameObject selectbsword;
	public GameObject upthesword;

	/// <summary>
	/// The handlers show this button while the viewed tier has no active variant and hide it once
	/// the variant is owned or active.
	/// </summary>
	public GameObject buywepon;//購買按鈕

	//錢錢字體
	public Text moneytext;

	// Use this for initialization
	void Start () {

		//判斷升級按鈕(7)是否可以顯示
		wepon_clickuplv.switem15need = 10;
		
		// The weapon 1 counter pairs the held count switem15 with a fixed need of 10, so holding 3
		// shows "3 / 10".
		it1.text = wepon_clickuplv.switem15+" / "+wepon_clickuplv.switem15need;

		//錢能否使用
		if(lvandpowerscript.lv1<=4) 
			{moneytext.text = "金幣 : "+100;}
		// The price follows lv1: up to 4 shows a gold price of 100, and 5 to 10 shows a diamond
		// price of 1. At lv1 = 10 both this test and the next one pass, and because the next one
		// runs last, the limit-reached message wins.
		if(lvandpowerscript.lv1>=5 && lvandpowerscript.lv1<=10) 
			{moneytext.text = "鑽石 : "+1;}
		if(lvandpowerscript.lv1==10) 
			{moneytext.text = "此武器已到達極限";}

		// images is the Image on this same GameObject, and it is the large weapon picture that the
		// isN methods swap.
		images = GetComponent<Image>();
		// The price text above reads lv1 as it stands before this load call runs.
		lvandpowerscript.loadspinfo();//讀取數據
	}
	
	// Update is called once per frame
	void Update () {

		//打開進入武器2
		if(wepon_select.SWS2=="2a" || wepon_select.SWS2=="2b")
		{if(wepon_select.active2){weponselectscript.showwepon3.SetActive(true);}}
		
		//打開進入武器3
		if(wepon_select.SWS3=="3aa" || wepon_select.SWS3=="3ab" || wepon_select.SWS3=="3ba" || wepon_select.SWS3=="3bb")
		{if(wepon_select.active3){weponselectscript.showwepon4.SetActive(true);}}

		//打開進入武器4
		if(wepon_select.SWS4=="4aa" || wepon_select.SWS4=="4ab" || wepon_select.SWS4=="4ba" || wepon_select.SWS4=="4bb")
		{if(wepon_select.active4){weponselectscript.showwepon5.SetActive(true);}}

		//打開進入武器5
		if(wepon_select.SWS5=="5a" || wepon_select.SWS5=="5b")
		{if(wepon_select.active5){weponselectscript.showwepon6.SetActive(true);}}
	}
	
	//當前武器
	public void ok1(){
		// Weapon 1 has no purchase step, so this handler always goes straight to the upgrade view
		// and hides the buy button.
		showselectb();//對下升級按鈕
		// shownowclicked is static, so it holds the variant code of the most recently viewed tier
		// for every instance.
		shownowclicked = wepon_select.SWS;//點選什麼武器
		buywepon.SetActive(false);
		
		// Weapon 1 uses only slot 1, so slots 2 to 4 are hidden below.
		images1.sprite = itemup;
		
		images2top.SetActive(false);
		images3top.SetActive(false);
		images4top.SetActive(false);
		
		Sweffect1.SetActive(false);//關閉光效
		Sweffect2.SetActive(false);

		moneytext.text = "$"+100;
		
		//判斷升級按鈕(7)是否可以顯示
		wepon_clickuplv.switem15need = 10;
		
		// This rebuilds the same weapon 1 counter that Start shows, because another handler may
		// have overwritten it.
		it1.text = wepon_clickuplv.switem15+" / "+wepon_clickuplv.switem15need;
		it2.text = "";
		it3.text = "";
		it4.text = "";

		//判斷下個劍是否顯示攻擊力
		if(!buyweponscript.swordlvtwo)
		{wepon_lvandpower.atklv2a=0;wepon_lvandpower.atklv2b=0;wepon_lvandpower.splv2a=0;wepon_lvandpower.splv2b=0;attackzone.basicattackADD_I=1.0f;
			// These blocks cascade: each tier that has not been bought zeroes its own attack and
			// skill values and clears its LVSP label plus every later one. If swordlvtwo is true
			// but swordlvthree is false, for example, LVSP3 to LVSP5 are cleared and LVSP2 keeps
			// its text.
			lvandpowerscript.LVSP2.text="";lvandpowerscript.LVSP3.text="";lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		if(!buyweponscript.swordlvthree)
		{wepon_lvandpower.atklv3aa=0;wepon_lvandpower.atklv3ab=0;wepon_lvandpower.atklv3ba=0;wepon_lvandpower.atklv3bb=0;wepon_lvandpower.splv3aa=0;wepon_lvandpower.splv3ab=0;
			wepon_lvandpower.splv3ba=0;wepon_lvandpower.splv3bb=0;attackzone.basicattackADD_I2=1.0f;
			lvandpowerscript.LVSP3.text="";lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		if(!buyweponscript.swordlvfour)
		{wepon_lvandpower.atklv4aa=0;wepon_lvandpower.atklv4ab=0;wepon_lvandpower.atklv4ba=0;wepon_lvandpower.atklv4bb=0;wepon_lvandpower.splv4aa=0;wepon_lvandpower.splv4ab=0;
			wepon_lvandpower.splv4ba=0;wepon_lvandpower.splv4bb=0;attackzone.basicattackADD_I3=1.0f;
			lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		// Tier 5 zeroes only its attack and skill values. Unlike the earlier tiers, it resets no
		// attackzone field.
		if(!buyweponscript.swordlvfive)
		{wepon_lvandpower.atklv5a=0;wepon_lvandpower.atklv5b=0;wepon_lvandpower.splv5a=0;wepon_lvandpower.splv5b=0;
			lvandpowerscript.LVSP5.text="";}
	}
	/// <summary>
	/// The choice view shows unless SWS2 holds "2a" or "2b" and active2 is true. Either of the two
	/// branches below produces that view. The material tables after them are gated on swordlvtwo,
	/// whereas ok3 to ok5 gate their tables on active3 to active5.
	/// </summary>
	public void ok2(){
		//判斷是否是當前武器
		if((wepon_select.SWS2!="2a" && wepon_select.SWS2!="2b"))
		{
			// No tier 2 variant has been picked yet, so this offers both names, shows the buy
			// button and clears the price.
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			shownowclicked = wepon_select.SWS2;
			buywepon.SetActive(true);
			textA.text = "黑鋼刀";
			textB.text = "海賊刀";
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}
		//判斷是否為被選中的武器(欄位是顯示攻擊力)
		if(wepon_select.SWS2=="2a" || wepon_select.SWS2=="2b"){
		// A variant code is stored but active2 is false, so this shows the same choice view as the
		// branch above.
		if(!wepon_select.active2)
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			shownowclicked = wepon_select.SWS2;
			buywepon.SetActive(true);
			textA.text = "黑鋼刀";
			textB.text = "海賊刀";
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}}

		// Variant 2a uses two slots. Slot 1 is itemH against switem8 with a need of 10, and slot 2
		// is itemR1 against switem10 with a need of 6, so holding 4 and 6 shows "4 / 10" and "6 /
		// 6".
		if(wepon_select.SWS2=="2a" && buyweponscript.swordlvtwo)
		{
			images1top.SetActive(true);images1.sprite = itemH;
			
			images2top.SetActive(true);images2.sprite = itemR1;
			
			images3top.SetActive(false);
			images4top.SetActive(false);
			
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			
			moneytext.text = "$"+200;	
			// The need fields are static and shared between variants. switem8need, for example,
			// becomes 10 for 2a, 8 for 2b, 30 for 3bb and 40 for 4bb, so each counter reflects the
			// last handler that ran.
			wepon_clickuplv.switem8need = 10;
			wepon_clickuplv.switem10need = 6;
			
			it1.text = wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need;
			it2.text = wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need;
			it3.text = "";
			it4.text = "";
		}		
		if(wepon_select.SWS2=="2b" && buyweponscript.swordlvtwo)
		{
			images1.sprite = itemH;
			images2top.SetActive(true);images2.sprite = itemR2;
			images3top.SetActive(false);
			images4top.SetActive(false);
			
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			
			moneytext.text = "$"+200;
			// Variant 2b needs 8 of switem8 and 8 of switem11, and shows itemR2 in slot 2.
			wepon_clickuplv.switem8need = 8;
			wepon_clickuplv.switem11need = 8;
			
			it1.text = wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need;
			it2.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it3.text = "";
			it4.text = "";
		}

		//判斷下個劍是否顯示攻擊力
		if(!buyweponscript.swordlvthree)
		{wepon_lvandpower.atklv3aa=0;wepon_lvandpower.atklv3ab=0;wepon_lvandpower.atklv3ba=0;wepon_lvandpower.atklv3bb=0;wepon_lvandpower.splv3aa=0;wepon_lvandpower.splv3ab=0;wepon_lvandpower.splv3ba=0;wepon_lvandpower.splv3bb=0;attackzone.basicattackADD_I2=1.0f;
			// From ok2 onward the cascade starts at the next tier, so tier 2's own values are
			// never reset here.
			lvandpowerscript.LVSP3.text="";lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		if(!buyweponscript.swordlvfour)
		{wepon_lvandpower.atklv4aa=0;wepon_lvandpower.atklv4ab=0;wepon_lvandpower.atklv4ba=0;wepon_lvandpower.atklv4bb=0;wepon_lvandpower.splv4aa=0;wepon_lvandpower.splv4ab=0;wepon_lvandpower.splv4ba=0;wepon_lvandpower.splv4bb=0;attackzone.basicattackADD_I3=1.0f;
			lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		if(!buyweponscript.swordlvfive)
		{wepon_lvandpower.atklv5a=0;wepon_lvandpower.atklv5b=0;wepon_lvandpower.splv5a=0;wepon_lvandpower.splv5b=0;
			lvandpowerscript.LVSP5.text="";}

	}
	/// <summary>
	/// This switches to the upgrade view only when tier 2 is owned. If it is not, nothing changes
	/// and the current view stays.
	/// </summary>
	public void check2buy(){
		//點選原本武器
		if(buyweponscript.swordlvtwo)
		{
			showselectb();//顯示劍B
			shownowclicked = wepon_select.SWS2;//顯示當前武器
			buywepon.SetActive(false);
		}
	}
	/// <summary>
	/// The names offered for tier 3 depend on the tier 2 choice. 2a offers one pair and 2b the
	/// other, and if SWS2 holds neither, textA and textB keep their previous text.
	/// </summary>
	public void ok3(){
		//判斷是否是當前武器
		if((wepon_select.SWS3!="3aa" && wepon_select.SWS3!="3ab" && wepon_select.SWS3!="3ba" && wepon_select.SWS3!="3bb"))
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			buywepon.SetActive(true);
			if(wepon_select.SWS2=="2a"){textA.text = "聖劍(偽)";textB.text = "貴族劍";}
			if(wepon_select.SWS2=="2b"){textA.text = "鎖匙劍";textB.text = "大刀";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}

		//判斷是否為被選中的武器(欄位是顯示攻擊力)
		if(wepon_select.SWS3=="3aa" || wepon_select.SWS3=="3ab" || wepon_select.SWS3=="3ba" || wepon_select.SWS3=="3bb"){
		// A tier 3 code is stored but not yet active, so this shows the choice view again and
		// records that code in shownowclicked.
		if(!wepon_select.active3)
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			buywepon.SetActive(true);
			shownowclicked = wepon_select.SWS3;//持有當前武器狀態
			if(wepon_select.SWS2=="2a"){textA.text = "聖劍(偽)";textB.text = "貴族劍";}
			if(wepon_select.SWS2=="2b"){textA.text = "鎖匙劍";textB.text = "大刀";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}}
		//武器3是買的
		if(wepon_select.SWS3=="3aa" || wepon_select.SWS3=="3ab" || wepon_select.SWS3=="3ba" || wepon_select.SWS3=="3bb"){if(wepon_select.active3)
			{showselectb();shownowclicked = wepon_select.SWS3;//持有當前武器狀態
				// The third branch applies when the tier 3 variant is active. It moves to the
				// upgrade view, and then at most one of the four tables below matches SWS3.
				buywepon.SetActive(false);}}

		if(wepon_select.SWS3=="3aa" && wepon_select.active3)
		{
			// Variant 3aa uses slots 1 to 3 with itemA, itemR2 and itemR3, and needs 20 of
			// switem1, 10 of switem11 and 15 of switem12.
			images1.sprite = itemA;images2top.SetActive(true);images2.sprite = itemR2;images3top.SetActive(true);images3.sprite = itemR3;images4top.SetActive(false);		
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			moneytext.text = "$"+300;	
			wepon_clickuplv.switem1need = 20;
			wepon_clickuplv.switem11need = 10;
			wepon_clickuplv.switem12need = 15;
			
			it1.text = wepon_clickuplv.switem1+" / "+wepon_clickuplv.switem1need;
			it2.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it3.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it4.text = "";
		}		
		if(wepon_select.SWS3=="3ba" && wepon_select.active3)
		{
			// Variant 3ba is the only tier 3 variant that fills all four slots, with needs of 20
			// for switem9 and 10 each for switem10, switem11 and switem12.
			images1.sprite = itemI;images2top.SetActive(true);images2.sprite = itemR1;images3top.SetActive(true);images3.sprite = itemR2;images4top.SetActive(true);images4.sprite = itemR3;
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			moneytext.text = "$"+300;
			wepon_clickuplv.switem9need = 20;
			wepon_clickuplv.switem10need = 10;
			wepon_clickuplv.switem11need = 10;
			wepon_clickuplv.switem12need = 10;
			
			it1.text = wepon_clickuplv.switem9+" / "+wepon_clickuplv.switem9need;
			it2.text = wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need;
			it3.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it4.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
		}		
		if(wepon_select.SWS3=="3ab" && wepon_select.active3)
		{
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			// Variant 3ab fills three slots and needs 20 each of switem2, switem10 and switem12.
			images1.sprite = itemB;images2top.SetActive(true);images2.sprite = itemR1;images3top.SetActive(true);images3.sprite = itemR3;images4top.SetActive(false);
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			moneytext.text = "$"+300;
			wepon_clickuplv.switem2need = 20;
			wepon_clickuplv.switem10need = 20;
			wepon_clickuplv.switem12need = 20;
			
			it1.text = wepon_clickuplv.switem2+" / "+wepon_clickuplv.switem2need;
			it2.text = wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need;
			it3.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it4.text = "";
		}		
		if(wepon_select.SWS3=="3bb" && wepon_select.active3)
		{
			// Variant 3bb fills two slots and needs 30 of switem8 and 20 of switem12.
			images1.sprite = itemH;images2top.SetActive(true);images2.sprite = itemR3;images3top.SetActive(false);images4top.SetActive(false);
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			moneytext.text = "$"+300;	
			wepon_clickuplv.switem8need = 30;
			wepon_clickuplv.switem12need = 20;
			
			it1.text = wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need;
			it2.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it3.text = "";
			it4.text = "";
		}		
		//判斷下個劍是否顯示攻擊力
		if(!buyweponscript.swordlvfour)
		{wepon_lvandpower.atklv4aa=0;wepon_lvandpower.atklv4ab=0;wepon_lvandpower.atklv4ba=0;wepon_lvandpower.atklv4bb=0;wepon_lvandpower.splv4aa=0;wepon_lvandpower.splv4ab=0;wepon_lvandpower.splv4ba=0;wepon_lvandpower.splv4bb=0;attackzone.basicattackADD_I3=1.0f;
			// After a tier 3 view, only tiers 4 and 5 are reset if they have not been bought.
			lvandpowerscript.LVSP4.text="";lvandpowerscript.LVSP5.text="";}
		if(!buyweponscript.swordlvfive)
		{wepon_lvandpower.atklv5a=0;wepon_lvandpower.atklv5b=0;wepon_lvandpower.splv5a=0;wepon_lvandpower.splv5b=0;
			lvandpowerscript.LVSP5.text="";}

	}
	/// <summary>
	/// ok4 follows the same three-branch pattern as ok3. The offered names depend on the tier 3
	/// pair: 3aa and 3ab lead to one pair of names, and 3ba and 3bb lead to the other.
	/// </summary>
	public void ok4(){
		//判斷是否是當前武器
		if((wepon_select.SWS4!="4aa" && wepon_select.SWS4!="4ab" && wepon_select.SWS4!="4ba" && wepon_select.SWS4!="4bb"))
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			buywepon.SetActive(true);
			if(wepon_select.SWS3=="3aa"|| wepon_select.SWS3=="3ab"){textA.text = "血之盟約";textB.text = "冰石之劍";}
			if(wepon_select.SWS3=="3ba"|| wepon_select.SWS3=="3bb"){textA.text = "和之魂";textB.text = "戰禍之源";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}
		
		//判斷是否為被選中的武器(欄位是顯示攻擊力)
		if(wepon_select.SWS4=="4aa" || wepon_select.SWS4=="4ab" || wepon_select.SWS4=="4ba" || wepon_select.SWS4=="4bb"){
		if(!wepon_select.active4)
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();//顯示劍A
			buywepon.SetActive(true);
			shownowclicked = wepon_select.SWS4;//持有當前武器狀態
			if(wepon_select.SWS3=="3aa"|| wepon_select.SWS3=="3ab"){textA.text = "血之盟約";textB.text = "冰石之劍";}
			if(wepon_select.SWS3=="3ba"|| wepon_select.SWS3=="3bb"){textA.text = "和之魂";textB.text = "戰禍之源";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}}
		//武器4是買的
		if(wepon_select.SWS4=="4aa" || wepon_select.SWS4=="4ab" || wepon_select.SWS4=="4ba" || wepon_select.SWS4=="4bb"){if(wepon_select.active4)
			{showselectb();shownowclicked = wepon_select.SWS4;//持有當前武器狀態
				buywepon.SetActive(false);}}
		
		if(wepon_select.SWS4=="4aa" && wepon_select.active4)
		{
			// Variant 4aa fills three slots, needing 30 each of switem7, switem12 and switem13.
			images1.sprite = itemG;images2top.SetActive(true);images2.sprite = itemR3;images3top.SetActive(true);images3.sprite = itemR4;images4top.SetActive(false);		
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			moneytext.text = "$"+400;	
			wepon_clickuplv.switem7need = 30;
			wepon_clickuplv.switem12need = 30;
			wepon_clickuplv.switem13need = 30;
			
			it1.text = wepon_clickuplv.switem7+" / "+wepon_clickuplv.switem7need;
			it2.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it3.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
			it4.text = "";
		}		
		if(wepon_select.SWS4=="4ba" && wepon_select.active4)
		{
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			// Variant 4ba fills four slots, with needs of 30 for switem6, 10 for switem11, 25 for
			// switem12 and 20 for switem13.
			images1.sprite = itemF;images2top.SetActive(true);images2.sprite = itemR2;images3top.SetActive(true);images3.sprite = itemR3;images4top.SetActive(true);images4.sprite = itemR4;		
			moneytext.text = "$"+400;
			wepon_clickuplv.switem6need = 30;
			wepon_clickuplv.switem11need = 10;
			wepon_clickuplv.switem12need = 25;
			wepon_clickuplv.switem13need = 20;
			
			it1.text = wepon_clickuplv.switem6+" / "+wepon_clickuplv.switem6need;
			it2.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it3.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it4.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
		}		
		if(wepon_select.SWS4=="4ab" && wepon_select.active4)
		{
			// Variant 4ab fills four slots, with needs of 30 for switem3, 20 for switem10, 30 for
			// switem12 and 10 for switem13.
			images1.sprite = itemC;images2top.SetActive(true);images2.sprite = itemR1;images3top.SetActive(true);images3.sprite = itemR3;images4top.SetActive(true);images4.sprite = itemR4;
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			moneytext.text = "$"+400;	
			wepon_clickuplv.switem3need = 30;
			wepon_clickuplv.switem10need = 20;
			wepon_clickuplv.switem12need = 30;
			wepon_clickuplv.switem13need = 10;
			
			it1.text = wepon_clickuplv.switem3+" / "+wepon_clickuplv.switem3need;
			it2.text = wepon_clickuplv.switem10+" / "+wepon_clickuplv.switem10need;
			it3.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it4.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
		}		
		if(wepon_select.SWS4=="4bb" && wepon_select.active4)
		{
			// Variant 4bb fills three slots, with needs of 40 for switem8, 5 for switem11 and 30
			// for switem13.
			images1.sprite = itemH;images2top.SetActive(true);images2.sprite = itemR2;images3top.SetActive(true);images3.sprite = itemR4;images4top.SetActive(false);
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			moneytext.text = "$"+400;	
			wepon_clickuplv.switem8need = 40;
			wepon_clickuplv.switem11need = 5;
			wepon_clickuplv.switem13need = 30;
			
			it1.text = wepon_clickuplv.switem8+" / "+wepon_clickuplv.switem8need;
			it2.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it3.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
			it4.text = "";
		}		
		//判斷下個劍是否顯示攻擊力
		if(!buyweponscript.swordlvfive)
		{wepon_lvandpower.atklv5a=0;wepon_lvandpower.atklv5b=0;wepon_lvandpower.splv5a=0;wepon_lvandpower.splv5b=0;
			// Only tier 5 is left to reset after a tier 4 view.
			lvandpowerscript.LVSP5.text="";}

	}
	/// <summary>
	/// At tier 5 only one variant can be chosen on each path: one name slot reads "不能選擇" (cannot
	/// choose). If SWS4 is "4ab", for example, textA gets the 5a name and textB shows the
	/// unselectable label.
	/// </summary>
	public void ok5(){
		//判斷是否是當前武器
		if((wepon_select.SWS5!="5a" && wepon_select.SWS5!="5b"))
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();
			buywepon.SetActive(true);
			// In this first branch the labels are keyed on the tier 4 pair, because no tier 5 code
			// has been stored yet.
			if(wepon_select.SWS4=="4aa"|| wepon_select.SWS4=="4ab"){textA.text = "紅蓮之薔薇";textB.text = "不能選擇";}
			if(wepon_select.SWS4=="4ba"|| wepon_select.SWS4=="4bb"){textA.text = "不能選擇";textB.text = "死神的禮物";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}
		
		//判斷是否為被選中的武器(欄位是顯示攻擊力)
		if(wepon_select.SWS5=="5a" || wepon_select.SWS5=="5b"){
		if(!wepon_select.active5)
		{
			showweponinfo.SetActive(true);//如果武器1不選劍2會出現(為了3選1完整)
			showselecta();
			buywepon.SetActive(true);
			shownowclicked = wepon_select.SWS5;//持有當前武器狀態
			// Once a tier 5 code is stored, the labels are keyed on SWS5 itself rather than on
			// SWS4.
			if(wepon_select.SWS5=="5a"){textA.text = "紅蓮之薔薇";textB.text = "不能選擇";}
			if(wepon_select.SWS5=="5b"){textA.text = "不能選擇";textB.text = "死神的禮物";}
			Sweffect1.SetActive(false);Sweffect2.SetActive(false);
			moneytext.text = "";
		}}
		
		//武器5是買的
		if(wepon_select.SWS5=="5a" || wepon_select.SWS5=="5b"){if(wepon_select.active5)
			{showselectb();shownowclicked = wepon_select.SWS5;//持有當前武器狀態
				buywepon.SetActive(false);}}
		
		if(wepon_select.SWS5=="5a" && wepon_select.active5)
		{
			// Variant 5a fills all four slots, with needs of 50 for switem5, 15 for switem12 and
			// 40 each for switem13 and switem14.
			images1.sprite = itemE;images2top.SetActive(true);images2.sprite = itemR3;images3top.SetActive(true);images3.sprite = itemR4;images4top.SetActive(true);images4.sprite = itemR5;		
			Sweffect1.SetActive(true);Sweffect2.SetActive(false);
			moneytext.text = "$"+500;	
			wepon_clickuplv.switem5need = 50;
			wepon_clickuplv.switem12need = 15;
			wepon_clickuplv.switem13need = 40;
			wepon_clickuplv.switem14need = 40;
			
			it1.text = wepon_clickuplv.switem5+" / "+wepon_clickuplv.switem5need;
			it2.text = wepon_clickuplv.switem12+" / "+wepon_clickuplv.switem12need;
			it3.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
			it4.text = wepon_clickuplv.switem14+" / "+wepon_clickuplv.switem14need;
		}		
		if(wepon_select.SWS5=="5b" && wepon_select.active5)
		{
			// Variant 5b fills all four slots, with needs of 50 for switem4, 40 for switem11, 40
			// for switem13 and 20 for switem14.
			images1.sprite = itemD;images2top.SetActive(true);images2.sprite = itemR2;images3top.SetActive(true);images3.sprite = itemR4;images4top.SetActive(true);images4.sprite = itemR5;
			Sweffect1.SetActive(false);Sweffect2.SetActive(true);
			moneytext.text = "$"+500;	
			wepon_clickuplv.switem4need = 50;
			wepon_clickuplv.switem11need = 40;
			wepon_clickuplv.switem13need = 40;
			wepon_clickuplv.switem14need = 20;
			
			it1.text = wepon_clickuplv.switem4+" / "+wepon_clickuplv.switem4need;
			it2.text = wepon_clickuplv.switem11+" / "+wepon_clickuplv.switem11need;
			it3.text = wepon_clickuplv.switem13+" / "+wepon_clickuplv.switem13need;
			it4.text = wepon_clickuplv.switem14+" / "+wepon_clickuplv.switem14need;
		}		
		//判斷下個劍是否顯示攻擊力
		if(!buyweponscript.swordlvsix)
		{wepon_lvandpower.atklv6=0;wepon_lvandpower.atklv6a=0;wepon_lvandpower.atklv6b=0;}
	}
	//顯示3選1
	public void showselecta(){
		// Each of these two methods sets all four objects, so calling either one fully defines
		// which view is visible whatever the previous state.
		showweponinfo.SetActive(true);
		selectasword.SetActive(true);
		selectbsword.SetActive(true);
		upthesword.SetActive(false);
	}
	
	//顯示升級按鈕
	public void showselectb(){
		showweponinfo.SetActive(false);
		selectasword.SetActive(false);
		selectbsword.SetActive(false);
		upthesword.SetActive(true);
	}

	//顯示錢錢#############
	public void is1pay(){
		// This uses the same weapon 1 price rule as Start, and lv1 = 10 again ends on the
		// limit-reached message.
		if(lvandpowerscript.lv1<=4) 
			{moneytext.text = "金幣 : "+100;}
		if(lvandpowerscript.lv1>=5 && lvandpowerscript.lv1<=10) 
			{moneytext.text = "鑽石 : "+1;}
		if(lvandpowerscript.lv1==10) 
			{moneytext.text = "此武器已到達極限";}
	}
	public void is2pay(){
		// The price scales with the tier: tier N costs N × 100 gold up to level 4, or N diamonds
		// from level 5, so tier 2 shows 200 gold or 2 diamonds. If SWS2 holds neither code,
		// moneytext stays as it was.
		if("2a"==wepon_select.SWS2)
		{
			if(lvandpowerscript.lv2a<=4) 
				{moneytext.text = "金幣 : "+200;}
			if(lvandpowerscript.lv2a>=5 && lvandpowerscript.lv2a<=10)
				{moneytext.text = "鑽石 : "+2;}
			// Level 10 also passes the diamond test above, so this check has to come after it to
			// leave the limit message on screen.
			if(lvandpowerscript.lv2a==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("2b"==wepon_select.SWS2)
		{
			if(lvandpowerscript.lv2b<=4) 
				{moneytext.text = "金幣 : "+200;}
			if(lvandpowerscript.lv2b>=5 && lvandpowerscript.lv2b<=10) 
				{moneytext.text = "鑽石 : "+2;}
			if(lvandpowerscript.lv2b==10) 
				{moneytext.text = "此武器已到達極限";}
		}
	}
	public void is3pay(){
		// Each tier 3 code reads its own level field, and the tier 3 prices are 300 gold or 3
		// diamonds.
		if("3aa"==wepon_select.SWS3)
		{
			if(lvandpowerscript.lv3aa<=4) 
				{moneytext.text = "金幣 : "+300;}
			if(lvandpowerscript.lv3aa>=5 && lvandpowerscript.lv3aa<=10)
				{moneytext.text = "鑽石 : "+3;}
			if(lvandpowerscript.lv3aa==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("3ab"==wepon_select.SWS3)
		{
			if(lvandpowerscript.lv3ab<=4) 
				{moneytext.text = "金幣 : "+300;}
			if(lvandpowerscript.lv3ab>=5 && lvandpowerscript.lv3ab<=10) 
				{moneytext.text = "鑽石 : "+3;}
			if(lvandpowerscript.lv3ab==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("3ba"==wepon_select.SWS3)
		{
			if(lvandpowerscript.lv3ba<=4) 
				{moneytext.text = "金幣 : "+300;}
			if(lvandpowerscript.lv3ba>=5 && lvandpowerscript.lv3ba<=10)
				{moneytext.text = "鑽石 : "+3;}
			if(lvandpowerscript.lv3ba==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("3bb"==wepon_select.SWS3)
		{
			if(lvandpowerscript.lv3bb<=4) 
				{moneytext.text = "金幣 : "+300;}
			if(lvandpowerscript.lv3bb>=5 && lvandpowerscript.lv3bb<=10) 
				{moneytext.text = "鑽石 : "+3;}
			if(lvandpowerscript.lv3bb==10) 
				{moneytext.text = "此武器已到達極限";}
		}
	}
	public void is4pay(){
		// Each tier 4 code reads its own level field, and the tier 4 prices are 400 gold or 4
		// diamonds.
		if("4aa"==wepon_select.SWS4)
		{
			if(lvandpowerscript.lv4aa<=4) 
				{moneytext.text = "金幣 : "+400;}
			if(lvandpowerscript.lv4aa>=5 && lvandpowerscript.lv4aa<=10)
				{moneytext.text = "鑽石 : "+4;}
			if(lvandpowerscript.lv4aa==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("4ab"==wepon_select.SWS4)
		{
			if(lvandpowerscript.lv4ab<=4) 
				{moneytext.text = "金幣 : "+400;}
			if(lvandpowerscript.lv4ab>=5 && lvandpowerscript.lv4ab<=10) 
				{moneytext.text = "鑽石 : "+4;}
			if(lvandpowerscript.lv4ab==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("4ba"==wepon_select.SWS4)
		{
			if(lvandpowerscript.lv4ba<=4) 
				{moneytext.text = "金幣 : "+400;}
			if(lvandpowerscript.lv4ba>=5 && lvandpowerscript.lv4ba<=10)
				{moneytext.text = "鑽石 : "+4;}
			if(lvandpowerscript.lv4ba==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("4bb"==wepon_select.SWS4)
		{
			if(lvandpowerscript.lv4bb<=4) 
				{moneytext.text = "金幣 : "+400;}
			if(lvandpowerscript.lv4bb>=5 && lvandpowerscript.lv4bb<=10)
				{moneytext.text = "鑽石 : "+4;}
			if(lvandpowerscript.lv4bb==10) 
				{moneytext.text = "此武器已到達極限";}
		}
	}
	public void is5pay(){
		// Each tier 5 code reads its own level field, and the tier 5 prices are 500 gold or 5
		// diamonds.
		if("5a"==wepon_select.SWS5)
		{
			if(lvandpowerscript.lv5a<=4) 
				{moneytext.text = "金幣 : "+500;}
			if(lvandpowerscript.lv5a>=5 && lvandpowerscript.lv5a<=10)
				{moneytext.text = "鑽石 : "+5;}
			if(lvandpowerscript.lv5a==10) 
				{moneytext.text = "此武器已到達極限";}
		}
		if("5b"==wepon_select.SWS5)
		{
			if(lvandpowerscript.lv5b<=4) 
				{moneytext.text = "金幣 : "+500;}
			if(lvandpowerscript.lv5b>=5 && lvandpowerscript.lv5b<=10) 
				{moneytext.text = "鑽石 : "+5;}
			if(lvandpowerscript.lv5b==10) 
				{moneytext.text = "此武器已到達極限";}
		}
	}
	//顯示武器圖片#############
	public void is1(){
		// If the code does not match, the sprite is left unchanged, so the picture keeps showing
		// the last weapon that matched.
		if(wepon_select.SWS=="1")
			{images.sprite = swordimage1;
		}}
	/// <summary>
	/// Each of these methods checks a single code, so a variant's picture only shows when that
	/// exact variant is the one stored for its tier.
	/// </summary>
	public void is2a(){
		if(wepon_select.SWS2=="2a")
			{images.sprite = swordimage2a;
		}}
	public void is2b(){
		if(wepon_select.SWS2=="2b")
			{images.sprite = swordimage2b;
		}}
	public void is3aa(){
		if(wepon_select.SWS3=="3aa")
			{images.sprite = swordimage3aa;
		}}
	public void is3ab(){
		if(wepon_select.SWS3=="3ab")
			{images.sprite = swordimage3ab;
		}}
	public void is3ba(){
		if(wepon_select.SWS3=="3ba")
			{images.sprite = swordimage3ba;
		}}
	public void is3bb(){
		if(wepon_select.SWS3=="3bb")
			{images.sprite = swordimage3bb;
		}}
	/// <summary>
	/// The tier 4 checks read SWS4, so they fire only for the stored tier 4 variant whichever tier
	/// is being viewed.
	/// </summary>
	public void is4aa(){
		if(wepon_select.SWS4=="4aa")
			{images.sprite = swordimage4aa;
		}}
	public void is4ab(){
		if(wepon_select.SWS4=="4ab")
			{images.sprite = swordimage4ab;
		}}
	public void is4ba(){
		if(wepon_select.SWS4=="4ba")
			{images.sprite = swordimage4ba;
		}}
	public void is4bb(){
		if(wepon_select.SWS4=="4bb")
			{images.sprite = swordimage4bb;
		}}
	public void is5a(){
		if(wepon_select.SWS5=="5a")
			{images.sprite = swordimage5a;
		}}
	/// <summary>
	/// 5b is the last tier and has no later picture, so this method is a complete guard: it assigns
	/// swordimage5b only when SWS5 holds "5b".
	/// </summary>
	public void is5b(){
		if(wepon_select.SWS5=="5b")
			{images.sprite = swordimage5b;
		}}
}
