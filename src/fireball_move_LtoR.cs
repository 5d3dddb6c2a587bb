/*
 * Moves the object along its local x axis at 40 units per second.
 */
using UnityEngine;

public class fireball_move_LtoR : MonoBehaviour {

	void Start () {
	
	}

	void Update()
    {
		transform.Translate (40 * Time.deltaTime,0,0);
	}
}
