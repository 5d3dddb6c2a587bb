/*
 * Adds no behaviour: Start and Update both have empty bodies.
 */
using UnityEngine;

public class checkneedtoadd : MonoBehaviour {
    
    
	void Start () {
	
	}
	
	
	void Update () {
	
	}
}
