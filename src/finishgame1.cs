/*
 * Player entering marks level 1 finished in changemap and saves it to PlayerPrefs.
 */
using UnityEngine;

public class finishgame1 : MonoBehaviour {
	void OnTriggerEnter2D (Collider2D other){
		if (other .tag == "Player") {
			changemap.finishlv1 = 1;
			PlayerPrefs.SetInt("finishlv1",changemap.finishlv1);
			PlayerPrefs.Save();
		}
		
	}
}
