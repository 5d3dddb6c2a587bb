/*
 * Locks onto the first Enemy to enter and sends it getfireball every frame. It destroys itself
 * after 120 frames, or once a target it has burned is gone.
 */
using UnityEngine;

public class fireball_burn : MonoBehaviour {
	//武器效果 H 的火: 進入的敵人每幀受 splv5a 燃燒傷害, 共 120 次
	GameObject burning;
	int burntimes;

	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Enemy" && burning == null) {
			burning = other.gameObject;
		}
	}

	void Update () {
		if (burning == null) {
			if (burntimes > 0) Destroy(gameObject);
			return;
		}
		burning.SendMessage("getfireball", wepon_lvandpower.splv5a);
		burntimes++;
		if (burntimes >= 120) Destroy(gameObject);
	}
}
