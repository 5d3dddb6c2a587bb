/*
 * Reads four saved weapon-unlock flags and, for each weapon whose flag is not 1, zeroes its attack
 * bonuses and sets its related multipliers on shared static fields to 1. It then sums every attack
 * bonus, multiplies the sum by the attackzone multipliers and saves the result under
 * "basicattack".
 */
using UnityEngine;


public class checkwepon_b4start : MonoBehaviour {
	
	private int w2 = 0;
	private int w3 = 0;
	private int w4 = 0;
	private int w5 = 0;

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a key never saved, so a weapon with no stored flag is
	/// handled as locked.
	/// </summary>
	public void b4start () {
		//刀lv2
		w2 = PlayerPrefs.GetInt ("swordlvtwo");
		//電csgo刀
		w3 = PlayerPrefs.GetInt ("swordlvthree");
		//月餅劍
		w4 = PlayerPrefs.GetInt ("swordlvfour");
		//假劍
		w5 = PlayerPrefs.GetInt ("swordlvfive");
		//刀lv2
		if(w2!=1){
			wepon_lvandpower.atklv2a = 0;
			wepon_lvandpower.splv2a = 1;
			attackzone.basicattackADD_I = wepon_lvandpower.splv2a;
			
			wepon_lvandpower.atklv2b = 0;
			wepon_lvandpower.splv2b = 1;
			attackzone.basicattackADD_I = wepon_lvandpower.splv2b;
		}
		//電csgo刀
		if(w3!=1){
			wepon_lvandpower.atklv3aa = 0;
			wepon_lvandpower.splv3aa = 0;
			wepon_lvandpower.atklv3ba = 0;
			wepon_lvandpower.splv3ba = 1;
			NinjaMovementScript.havehpadd = wepon_lvandpower.splv3ba;
			
			wepon_lvandpower.atklv3ab = 0;
			wepon_lvandpower.splv3ab = 0;
			wepon_lvandpower.atklv3bb = 0;
			wepon_lvandpower.splv3bb = 1;
			attackzone.basicattackADD_I2 = wepon_lvandpower.splv3bb;
		}
		//月餅劍
		if(w4!=1){
			wepon_lvandpower.atklv4aa = 0;
			wepon_lvandpower.splv4aa = 0;
			wepon_lvandpower.atklv4ba = 0;
			wepon_lvandpower.splv4ba = 0;
			
			wepon_lvandpower.atklv4ab = 0;
			wepon_lvandpower.splv4ab = 0;
			wepon_lvandpower.atklv4bb = 0;
			wepon_lvandpower.splv4bb = 1;
			attackzone.basicattackADD_I3 = wepon_lvandpower.splv4bb;
		}
		//假劍
		if(w5!=1){
			wepon_lvandpower.atklv5a = 0;
			wepon_lvandpower.splv5a = 0;
			wepon_lvandpower.atklv5b = 0;
			wepon_lvandpower.splv5b = 0;
		}



		//計算攻擊力
		wepon_lvandpower.totalattack = wepon_lvandpower.atklv1 + wepon_lvandpower.atklv2a + wepon_lvandpower.atklv2b + wepon_lvandpower.atklv3aa + wepon_lvandpower.atklv3ab + wepon_lvandpower.atklv3ba + wepon_lvandpower.atklv3bb + wepon_lvandpower.atklv4aa + wepon_lvandpower.atklv4ab + wepon_lvandpower.atklv4ba + wepon_lvandpower.atklv4bb + wepon_lvandpower.atklv5a + wepon_lvandpower.atklv5b + wepon_lvandpower.atklv6 + wepon_lvandpower.atklv6a + wepon_lvandpower.atklv6b;
		// Example: a total of 10, the three ADD multipliers at 1 and basicattackplus 2 gives 20;
		// any factor of 0 makes the result 0.
		attackzone.basicattack = wepon_lvandpower.totalattack * attackzone.basicattackADD_I * attackzone.basicattackADD_I2 * attackzone.basicattackADD_I3 * attackzone.basicattackplus;
		//把攻擊力傳到SAVE上
		PlayerPrefs.SetFloat("basicattack",attackzone.basicattack);

	}


}
