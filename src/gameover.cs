/*
 * On player entry it hides the mobile controls, shows the game-over UI, moves the player out to
 * 999 on every axis and adds 250 to heroposexp.
 */
using UnityEngine;

public class gameover : MonoBehaviour {
	public GameObject mobilecontrol;
	public GameObject showgameoverui;
	
	void OnTriggerEnter2D (Collider2D other){
		if (other.transform.tag == "Player") {
			mobilecontrol.SetActive(false);
			showgameoverui.SetActive(true);
			other.gameObject.transform.position = new Vector3 (999,999,999);
			herostate.heroposexp +=250;
			PlayerPrefs.SetInt("heroposexp",herostate.heroposexp);
		}
		
	}
}
