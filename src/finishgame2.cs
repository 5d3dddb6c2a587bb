/*
 * Player entering marks level 2 finished in changemap and saves it to PlayerPrefs.
 */
using UnityEngine;

public class finishgame2 : MonoBehaviour {
	void OnTriggerEnter2D (Collider2D other){
		if (other .tag == "Player") {
			changemap.finishlv2 = 1;
			PlayerPrefs.SetInt("finishlv2",changemap.finishlv2);
			PlayerPrefs.Save();
		}
		
	}
}
