/*
 * Sends an entering Enemy gethpballbig or gethpball, chosen by bigball.
 */
using UnityEngine;

public class hpball_heal : MonoBehaviour {
	//Enemy_walk_hp 丟出的回血球, 碰到的敵人回血 (大球回滿)
	public bool bigball;

	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Enemy") {
			other.gameObject.SendMessage(bigball ? "gethpballbig" : "gethpball");
		}
	}
}
