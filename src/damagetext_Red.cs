/*
 * Floating damage number: on spawn it fades toward 25% alpha, takes its text from whichever static
 * red flag is set and clears that flag, then rises, grows and is destroyed after one second.
 */
using UnityEngine;
using System.Collections;

public class damagetext_Red : MonoBehaviour {
	TextMesh hittext = null;
	public static bool red1 = false;
	public static bool red2 = false;
	public static bool red3 = false;
	public static float red1damageshownew;
	public static float red2damageshownew;
	public static float red3damageshownew;
	void Start () {
		iTween.ColorTo (gameObject,new Color(1,1,1,0.25f),1);
		
		hittext = GetComponent<TextMesh>();
		// Flags are checked in order, so if several are set the last one's value wins and each set
		// flag is cleared.
		if (red1){
			// The empty format gives general formatting, so 12.6 shows as 12.6.
			hittext.text = "" + red1damageshownew.ToString("");
			red1 = false;
		}
		if (red2){
			hittext.text = "" + red2damageshownew.ToString("");
			red2 = false;
		}
		if (red3){
			hittext.text = "" + red3damageshownew.ToString("");
			red3 = false;
		}
		
		StartCoroutine("Mywait");
	}
	
	void Update () {
		transform.position += new Vector3(0,0.07f,0);
		transform.localScale += new Vector3(0.05f * Time.deltaTime,0.05f * Time.deltaTime,0.05f * Time.deltaTime);
	}
	System.Collections.IEnumerator Mywait(){
		yield return new WaitForSeconds (1);
		Destroy(gameObject);
	}
}
