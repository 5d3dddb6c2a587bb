/*
 * Spawns a copy of the fireball prefab here every 3 seconds, starting after 3.
 */
using UnityEngine;

public class createfireball : MonoBehaviour {
	public GameObject fireball;
	
	void Start () {
		InvokeRepeating("createafireball",3,3);
	}
	
	void createafireball () {
		Instantiate(fireball,transform.position,fireball.transform.rotation);
	}
}
