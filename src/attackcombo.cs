/*
 * Shows attack and skill objects for a fixed time. Each public method starts showattack, which
 * activates the object, waits attacktime or skilltime seconds of scaled time, hides it, and then
 * toggles attackend off and on. getfight steps through swordattack in a loop, but does nothing
 * while the static isfighting is true.
 */
using UnityEngine;
using System.Collections;

public class attackcombo : MonoBehaviour {
	//攻擊物件顯示時 startattackandskill 設為 true, 結束時 afterattackandskill 設為 false
	public static bool isfighting;

	public GameObject[] swordattack;  //地面連擊, 各帶 attackzone
	public GameObject jumpattackobj;  //跳躍攻擊, 帶 jumpattack
	public GameObject redskill1;
	public GameObject redskill2;
	public GameObject redskill3;
	public GameObject blueskill1;
	public GameObject blueskill2;
	public GameObject blueskill3;
	public GameObject attackend;      //帶 afterattackandskill
	public float attacktime = 0.3f;
	public float skilltime = 1f;
	int combonum;

	public void getfight () {
		if (!isfighting) {
			StartCoroutine(showattack(swordattack[combonum], attacktime));
			// With three zones, combonum runs 0, 1, 2, 0, and so on.
			combonum = (combonum + 1) % swordattack.Length;
		}
	}
	public void gojumpattack () {
		StartCoroutine(showattack(jumpattackobj, attacktime));
	}
	public void useredsword1 () {
		StartCoroutine(showattack(redskill1, skilltime));
	}
	public void useredsword2 () {
		StartCoroutine(showattack(redskill2, skilltime));
	}
	public void useredsword3 () {
		StartCoroutine(showattack(redskill3, skilltime));
	}
	public void useblueskill1 () {
		StartCoroutine(showattack(blueskill1, skilltime));
	}
	public void useblueskill2 () {
		StartCoroutine(showattack(blueskill2, skilltime));
	}
	public void useblueskill3 () {
		StartCoroutine(showattack(blueskill3, skilltime));
	}

	IEnumerator showattack (GameObject attack, float waitTime) {
		attack.SetActive(true);
		yield return new WaitForSeconds(waitTime);
		attack.SetActive(false);
		// Turning attackend off and then on makes it enable again after every attack, even when it
		// is still active.
		attackend.SetActive(false);
		attackend.SetActive(true);
	}
}
