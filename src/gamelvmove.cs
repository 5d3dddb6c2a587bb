/*
 * On player entry it shows movepic, disables the mobile controls and adds 250 to heroposexp,
 * storing it in PlayerPrefs. After 0.5 seconds the player moves to playermovepoint, gamemap2show
 * is activated, the controls come back and the background texture changes. At 1 second movepic is
 * hidden again.
 */
using UnityEngine;
using System.Collections;

public class gamelvmove : MonoBehaviour {	
	public GameObject movepic;
	public Vector3 playermovepoint;
	public GameObject mobilecontrol;
	public Transform playerpostion;
	public GameObject gamemap2show;
	public Texture[] textures;
	public Renderer backpic;
	public int showhero;
	
	void OnTriggerEnter2D (Collider2D other){
		if (other.transform.tag == "Player") {
			movepic.SetActive(true);
			mobilecontrol.SetActive(false);
			StartCoroutine("movepoint",0.5f);
			StartCoroutine("clearmovepic",1f);
			herostate.heroposexp +=250;
			PlayerPrefs.SetInt("heroposexp",herostate.heroposexp);

		}
		
	}
	IEnumerator movepoint(float waitTime){
		yield return new WaitForSeconds(waitTime);
		gamemap2show.SetActive(true);
		playerpostion.transform.position = playermovepoint;
		mobilecontrol.SetActive(true);
		// The textures array needs at least two entries.
		backpic.material.mainTexture = textures[1];


		showhero = herostate.heroposexp;


	}
	IEnumerator clearmovepic(float waitTime){
		yield return new WaitForSeconds(waitTime);
		movepic.SetActive(false);
		
	}
}
