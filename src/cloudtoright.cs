/*
 * Drifts right at 0.3 units per second; destroyed after 60 seconds.
 */
using UnityEngine;

public class cloudtoright : MonoBehaviour {
	
	void Start () {
		Destroy(gameObject,60);
	}

	void Update () {
		transform.Translate (0.3f *Time.deltaTime,0,0);
	}
}
