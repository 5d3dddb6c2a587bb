/*
 * Computes the weapon's total attack and fills the level, attack and special-effect text for the
 * weapon upgrade nodes, sharing state through static fields of wepon_select, wepon_pic,
 * attackzone, wepon_system and NinjaMovementScript. Start selects node "1" and, on a first game,
 * seeds the base attack values and saves them to PlayerPrefs. Every frame, Update picks a tier
 * multiplier from the active tiers and sums the sixteen per-node attack values. It multiplies that
 * sum by the three attackzone add multipliers and the tier multiplier into attackzone.basicattack,
 * saves the result, and then refreshes the detail panel for whichever node
 * wepon_pic.shownowclicked names.
 */
using UnityEngine;
using UnityEngine.UI;
public class wepon_lvandpower : MonoBehaviour {

	/// <summary>
	/// LVINFO, LVATK and LVSP form one detail panel that every LV method overwrites; LVALLATK shows
	/// the combined attack and LVSP2 to LVSP5 hold one special-effect line per tier.
	/// </summary>
	public Text LVINFO;
	public Text LVATK;
	public Text LVSP;
	public Text LVALLATK;
	public Text LVSP2;
	public Text LVSP3;
	public Text LVSP4;
	public Text LVSP5;
	public wepon_pic picscript;

	//lv
	public int lv1;
	/// <summary>
	/// Per-instance node levels shown in LVINFO; only lv1 is assigned in this class.
	/// </summary>
	public int lv2a;
	public int lv2b;
	public int lv3aa;
	public int lv3ab;
	public int lv3ba;
	public int lv3bb;
	public int lv4aa;
	public int lv4ab;
	public int lv4ba;
	public int lv4bb;
	public int lv5a;
	public int lv5b;
	public int lv6;
	public int lv6a;
	public int lv6b;

	//每級攻擊力
	public static float atklv1;
	/// <summary>
	/// Static, so every instance and other classes see the same values; fields never assigned stay
	/// 0 and add nothing to the sum in Update.
	/// </summary>
	public static float atklv2a;
	public static float atklv2b;
	public static float atklv3aa;
	public static float atklv3ab;
	public static float atklv3ba;
	public static float atklv3bb;
	public static float atklv4aa;
	public static float atklv4ab;
	public static float atklv4ba;
	public static float atklv4bb;
	public static float atklv5a;
	public static float atklv5b;
	public static float atklv6;
	public static float atklv6a;
	public static float atklv6b;

	public static float totalatk;

	//每級特殊
	public static float splv2a;
	public static float splv2b;
	public static float splv3aa;
	public static float splv3ab;
	public static float splv3ba;
	public static float splv3bb;
	public static float splv4aa;
	public static float splv4ab;
	public static float splv4ba;
	public static float splv4bb;
	public static float splv5a;
	public static int splv5b;
	public static float splv6;
	public static float splv6a;
	public static float splv6b;

	public static float totalattack;

	// Use this for initialization
	public void Start () {
		// Making the shown node equal the selected node "1" lets Update's first branch fill the
		// panel with LV1sw on the next frame.
		wepon_select.SWS = "1";
		wepon_pic.shownowclicked = wepon_select.SWS;

		// Runs only while wepon_system.firstgame is 0; setting it to 1 keeps later Start calls
		// from resetting lv1 and atklv1.
		if(wepon_system.firstgame == 0)
		{
			attackzone.basicattack = 100f;
			totalattack = attackzone.basicattack;
			lv1 = 1;
			atklv1 = 100;
			wepon_system.firstgame = 1;
			PlayerPrefs.SetInt("firstgame",1);
			PlayerPrefs.SetInt("lv1save",lv1);
			PlayerPrefs.SetFloat("atklv1save",atklv1);
		}
	}

	/// <summary>
	/// Fills each tier's special line for the branch selected in that tier, but only for active
	/// tiers, regardless of which node the panel shows; tier 6 has no line here.
	/// </summary>
	public void loadspinfo()
	{
//2
		if(wepon_select.SWS2 == "2a" && wepon_select.active2)
		{
			LVSP2.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
		}
		if(wepon_select.SWS2 == "2b" && wepon_select.active2)
		{
			LVSP2.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
		}
//3
		if(wepon_select.SWS3 == "3aa" && wepon_select.active3)
		{
			LVSP3.text = "暴擊: " + splv3aa + "倍 [ 10 %機會]";
		}
		if(wepon_select.SWS3 == "3ab" && wepon_select.active3)
		{
			LVSP3.text = "吸魔: " + splv3ab + " MP [ 10 %機會]";
		}
		if(wepon_select.SWS3 == "3ba" && wepon_select.active3)
		{
			// Multiplication binds before concatenation, so a havehpadd of 2 gives 20 and then
			// "0%" is appended, showing "200%".
			LVSP3.text = "生命強化: " + NinjaMovementScript.havehpadd * 10 + "0%";
		}
		if(wepon_select.SWS3 == "3bb" && wepon_select.active3)
		{
			LVSP3.text = "增幅攻擊力: " + attackzone.basicattackADD_I2.ToString("0.00") + "倍";
		}
//4
		if(wepon_select.SWS4 == "4aa" && wepon_select.active4)
		{
			// Shows the fraction as a percent, so a splv4aa of 0.5 is shown as 50.
			LVSP4.text = "吸血: 攻擊力*" + splv4aa*100 + "% HP [ 10 %機會]";
		}
		if(wepon_select.SWS4 == "4ab" && wepon_select.active4)
		{
			LVSP4.text = "石化: " + splv4ab + " 秒 [ 20 %機會]";
		}
		if(wepon_select.SWS4 == "4ba" && wepon_select.active4)
		{
			LVSP4.text = "反擊: " + splv4ba + "倍 [ 10 %機會]";
		}
		if(wepon_select.SWS4 == "4bb" && wepon_select.active4)
		{
			LVSP4.text = "增幅攻擊力: " + attackzone.basicattackADD_I3.ToString("0.00") + "倍";
		}
//5
		if(wepon_select.SWS5 == "5a" && wepon_select.active5)
		{
			LVSP5.text = "燃燒: " + splv5a + " * 120次 [ 5 %機會]";
		}
		if(wepon_select.SWS5 == "5b" && wepon_select.active5)
		{
			LVSP5.text = "即死: 1 / " + splv5b  +" 機會";
		}
	}

	// Update is called once per frame
	public void Update () {


		// The multipliers are powers of 1.2 (1.2, 1.44, 1.728, 2.0736, 2.48832 for tiers 2 to 6).
		// The checks have no else and run in ascending order, so the highest active tier wins. If
		// no tier is active, basicattackplus keeps whatever value it already had.
		if(wepon_select.active2)
		{
			attackzone.basicattackplus = 1.2f;
			PlayerPrefs.SetFloat("basicattackplussave",attackzone.basicattackplus);
		}
		if(wepon_select.active3)
		{
			attackzone.basicattackplus = 1.44f;
			PlayerPrefs.SetFloat("basicattackplussave",attackzone.basicattackplus);
		}
		if(wepon_select.active4)
		{
			attackzone.basicattackplus = 1.728f;
			PlayerPrefs.SetFloat("basicattackplussave",attackzone.basicattackplus);
		}
		if(wepon_select.active5)
		{
			attackzone.basicattackplus = 2.0736f;
			PlayerPrefs.SetFloat("basicattackplussave",attackzone.basicattackplus);
		}
		if(wepon_select.active6)
		{
			attackzone.basicattackplus = 2.48832f;
			PlayerPrefs.SetFloat("basicattackplussave",attackzone.basicattackplus);
		}

  	 	// Example: with only atklv1 at 100, the three add multipliers at 1 and tier 2 active,
  	 	// basicattack is 100 × 1.2 = 120. Any multiplier of 0 makes it 0.
  	 	totalattack = atklv1 + atklv2a + atklv2b + atklv3aa + atklv3ab + atklv3ba + atklv3bb + atklv4aa + atklv4ab + atklv4ba + atklv4bb + atklv5a + atklv5b + atklv6 + atklv6a + atklv6b;
   		attackzone.basicattack = totalattack * attackzone.basicattackADD_I * attackzone.basicattackADD_I2 * attackzone.basicattackADD_I3 * attackzone.basicattackplus;
   		
   		// The "0" format rounds the shown attack to a whole number.
   		LVALLATK.text = "攻擊力: " + attackzone.basicattack.ToString("0");

     	// Saved every frame, so PlayerPrefs always holds the latest computed attack.
     	PlayerPrefs.SetFloat("basicattack",attackzone.basicattack);
///////1
		if(wepon_select.SWS == "1" && wepon_pic.shownowclicked == wepon_select.SWS)
		{
			LV1sw();
		}
///////2有
		if(wepon_select.SWS2 == "2a" && wepon_pic.shownowclicked == wepon_select.SWS2)
		{
			LV2a();
			// Also refreshes the tier's own special line so it tracks value changes while the node
			// is shown, even if loadspinfo is not called again.
			LVSP2.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
		}
		if(wepon_select.SWS2 == "2b" && wepon_pic.shownowclicked == wepon_select.SWS2)
		{
			LV2b();
			LVSP2.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
		}
///////3有
		if(wepon_select.SWS3 == "3aa" && wepon_pic.shownowclicked == wepon_select.SWS3)
		{
			LV3aa();
			LVSP3.text = "暴擊: " + splv3aa + "倍 [ 10 %機會]";
		}
		if(wepon_select.SWS3 == "3ab" && wepon_pic.shownowclicked == wepon_select.SWS3)
		{
			LV3ab();
			LVSP3.text = "吸魔: " + splv3ab + " MP [ 10 %機會]";
		}
		if(wepon_select.SWS3 == "3ba" && wepon_pic.shownowclicked == wepon_select.SWS3)
		{
			LV3ba();
			LVSP3.text = "生命強化: " + NinjaMovementScript.havehpadd * 10 + "0%";
		}
		if(wepon_select.SWS3 == "3bb" && wepon_pic.shownowclicked == wepon_select.SWS3)
		{
			LV3bb();
			LVSP3.text = "增幅攻擊力: " + attackzone.basicattackADD_I2.ToString("0.00") + "倍";
		}
///////4有
		if(wepon_select.SWS4 == "4aa" && wepon_pic.shownowclicked == wepon_select.SWS4)
		{
			LV4aa();
			LVSP4.text = "吸血: 攻擊力*" + splv4aa*100 + "% HP [ 10 %機會]";
		}
		if(wepon_select.SWS4 == "4ab" && wepon_pic.shownowclicked == wepon_select.SWS4)
		{
			LV4ab();
			LVSP4.text = "石化: " + splv4ab + " 秒 [ 20 %機會]";
		}
		if(wepon_select.SWS4 == "4ba" && wepon_pic.shownowclicked == wepon_select.SWS4)
		{
			LV4ba();
			LVSP4.text = "反擊: " + splv4ba + "倍 [ 10 %機會]";
		}
		if(wepon_select.SWS4 == "4bb" && wepon_pic.shownowclicked == wepon_select.SWS4)
		{
			LV4bb();
			LVSP4.text = "增幅攻擊力: " + attackzone.basicattackADD_I3.ToString("0.00") + "倍";
		}
///////5有
		if(wepon_select.SWS5 == "5a" && wepon_pic.shownowclicked == wepon_select.SWS5)
		{
			LV5a();
			LVSP5.text = "燃燒: " + splv5a + " * 120次 [ 5 %機會]";
		}
		if(wepon_select.SWS5 == "5b" && wepon_pic.shownowclicked == wepon_select.SWS5)
		{
			LV5b();
			LVSP5.text = "即死: 1 / " + splv5b + " 機會";
		}
///////6有
		if(wepon_select.SWS6 == "6" && wepon_pic.shownowclicked == wepon_select.SWS6)
		{
			LV6();
		}
		if(wepon_select.SWS6 == "6a" && wepon_pic.shownowclicked == wepon_select.SWS6)
		{
			LV6a();
		}
		if(wepon_select.SWS6 == "6b" && wepon_pic.shownowclicked == wepon_select.SWS6)
		{
			LV6b();
		}
	}

////////1
	public void LV1sw()
	{
		// Node 1 has no special effect, so the special text is cleared instead of keeping the
		// previous node's text.
		LVINFO.text = "級數: " + lv1;
		LVATK.text = "攻擊力: " + atklv1;
		LVSP.text = string.Empty;
	}
////////2
	public void LV2a()
	{
		// 2a and 2b both report attackzone.basicattackADD_I, so their special text is identical.
		LVINFO.text = "級數: " + lv2a;
		LVATK.text = "攻擊力: " + atklv2a;
		LVSP.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
	}
	public void LV2b()
	{
		LVINFO.text = "級數: " + lv2b;
		LVATK.text = "攻擊力: " + atklv2b;
		LVSP.text = "增幅攻擊力: " + attackzone.basicattackADD_I.ToString("0.00") + "倍";
	}
////////3
	public void LV3aa()
	{
		// The chance percentages in these texts are fixed in the strings, not read from any field.
		LVINFO.text = "級數: " + lv3aa;
		LVATK.text = "攻擊力: " + atklv3aa;
		LVSP.text = "暴擊: " + splv3aa + "倍 [ 10 %機會]";
	}
	public void LV3ab()
	{
		LVINFO.text = "級數: " + lv3ab;
		LVATK.text = "攻擊力: " + atklv3ab;
		LVSP.text = "吸魔: " + splv3ab + " MP [ 10 %機會]";
	}
	public void LV3ba()
	{
		LVINFO.text = "級數: " + lv3ba;
		LVATK.text = "攻擊力: " + atklv3ba;
		// Reads the HP bonus from NinjaMovementScript rather than from a splv field, using the
		// same "0%" suffix trick as the tier line.
		LVSP.text = "生命強化: " + NinjaMovementScript.havehpadd * 10 + "0%";
	}
	public void LV3bb()
	{
		LVINFO.text = "級數: " + lv3bb;
		LVATK.text = "攻擊力: " + atklv3bb;
		LVSP.text = "增幅攻擊力: " + attackzone.basicattackADD_I2.ToString("0.00") + "倍";
	}
////////4
	public void LV4aa()
	{
		LVINFO.text = "級數: " + lv4aa;
		LVATK.text = "攻擊力: " + atklv4aa;
		LVSP.text = "吸血: 攻擊力*" + splv4aa*100 + "% HP [ 10 %機會]";
	}
	public void LV4ab()
	{
		LVINFO.text = "級數: " + lv4ab;
		LVATK.text = "攻擊力: " + atklv4ab;
		LVSP.text = "石化: " + splv4ab + " 秒 [ 20 %機會]";
	}
	public void LV4ba()
	{
		LVINFO.text = "級數: " + lv4ba;
		LVATK.text = "攻擊力: " + atklv4ba;
		LVSP.text = "反擊: " + splv4ba + "倍 [ 10 %機會]";
	}
	public void LV4bb()
	{
		LVINFO.text = "級數: " + lv4bb;
		LVATK.text = "攻擊力: " + atklv4bb;
		LVSP.text = "增幅攻擊力: " + attackzone.basicattackADD_I3.ToString("0.00") + "倍";
	}
////////5
	public void LV5a()
	{
		LVINFO.text = "級數: " + lv5a;
		LVATK.text = "攻擊力: " + atklv5a;
		// splv5a is shown as a per-tick amount next to a fixed count of 120.
		LVSP.text = "燃燒: " + splv5a + " * 120次 [ 5 %機會]";
	}
	public void LV5b()
	{
		LVINFO.text = "級數: " + lv5b;
		LVATK.text = "攻擊力: " + atklv5b;
		LVSP.text = "即死: 1 / " + splv5b + " 機會";
	}
////////6
	public void LV6()
	{
		// Tier 6 nodes clear the special text because none of them has a special value.
		LVINFO.text = "級數: " + lv6;
		LVATK.text = "攻擊力: " + atklv6;
		LVSP.text = string.Empty;
	}
	public void LV6a()
	{
		LVINFO.text = "級數: " + lv6a;
		LVATK.text = "攻擊力: " + atklv6a;
		LVSP.text = string.Empty;
	}
	public void LV6b()
	{
		LVINFO.text = "級數: " + lv6b;
		LVATK.text = "攻擊力: " + atklv6b;
		LVSP.text = string.Empty;
	}
}
