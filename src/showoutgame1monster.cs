/*
 * Attaches to an object without adding behaviour, because Start and Update are empty.
 */
using UnityEngine;

public class showoutgame1monster : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
	
	}
}
