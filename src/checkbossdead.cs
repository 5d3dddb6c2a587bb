using UnityEngine;

public class checkbossdead : MonoBehaviour {
	public GameObject checkthefinalboss;
	public GameObject showthewinitems;
	public GameObject disableoption;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (checkthefinalboss == null){
			showthewinitems.SetActive(true);
			disableoption.SetActive(true);
		}
	}
}
