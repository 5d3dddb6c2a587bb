/*
 * Floating number for damage taken by the player: if playerdamage1 is set it shows
 * NinjaMovementScript.mydamage and clears the flag, then fades, rises, grows and is destroyed
 * after one second.
 */
using UnityEngine;
using System.Collections;

public class damagetext_player : MonoBehaviour {
	TextMesh hittext = null;
	public static bool playerdamage1 = false;
	
	void Start () {
		iTween.ColorTo (gameObject,new Color(1,1,1,0.25f),1);
		
		hittext = GetComponent<TextMesh>();
		if (playerdamage1){
			hittext.text = "" + NinjaMovementScript.mydamage.ToString("");
			playerdamage1 = false;
		}
		
		StartCoroutine("Mywait");
	}
	
	void Update () {
		transform.position += new Vector3(0,0.07f,0);
		transform.localScale += new Vector3(0.03f * Time.deltaTime,0.03f * Time.deltaTime,0.03f * Time.deltaTime);
	}
	System.Collections.IEnumerator Mywait(){
		yield return new WaitForSeconds (1);
		Destroy(gameObject);
	}
}
