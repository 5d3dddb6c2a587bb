/*
 * Activates showoutthis once ifdestroythis is unassigned or destroyed, since Unity makes destroyed
 * objects compare equal to null.
 */
using UnityEngine;

public class showground5 : MonoBehaviour {
	public GameObject ifdestroythis;
	public GameObject showoutthis;
	void Start () {
	
	}
	void Update () {
		if (ifdestroythis==null) 
		{
			showoutthis.SetActive(true);
		}
	
	}
}
