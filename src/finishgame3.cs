/*
 * Player entering marks level 3 finished in changemap and saves it to PlayerPrefs.
 */
using UnityEngine;

public class finishgame3 : MonoBehaviour {
	void OnTriggerEnter2D (Collider2D other){
		if (other .tag == "Player") {
			changemap.finishlv3 = 1;
			PlayerPrefs.SetInt("finishlv3",changemap.finishlv3);
			PlayerPrefs.Save();
		}
		
	}
}
