/*
 * Player entering marks level 4 finished in changemap and saves it to PlayerPrefs.
 */
using UnityEngine;

public class finishgame4 : MonoBehaviour {
	void OnTriggerEnter2D (Collider2D other){
		if (other .tag == "Player") {
			changemap.finishlv4 = 1;
			PlayerPrefs.SetInt("finishlv4",changemap.finishlv4);
			PlayerPrefs.Save();
		}
		
	}
}
