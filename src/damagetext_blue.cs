/*
 * Floating damage number: it fades toward 25% alpha, shows the value for whichever static flag is
 * set and clears it, then rises, grows and is destroyed after one second.
 */
using UnityEngine;
using System.Collections;

public class damagetext_blue : MonoBehaviour {
	TextMesh hittext = null;
	public static bool blue1 = false;
	public static bool blue2 = false;
	public static bool blue3 = false;
	public static bool jumpattack = false;
	public static float blue1damageshownew;
	public static float blue2damageshownew;
	public static float blue3damageshownew;
	public static float jumpattackdamageshownew;
	void Start () {
		iTween.ColorTo (gameObject,new Color(1,1,1,0.25f),1);
		
		hittext = GetComponent<TextMesh>();
		// Checked from jumpattack to blue3, so when several flags are set, blue3's value wins over
		// earlier ones.
		if (jumpattack){
			hittext.text = "" + jumpattackdamageshownew.ToString("0");
			jumpattack = false;
		}
		if (blue1){
			hittext.text = "" + blue1damageshownew.ToString("0");
			blue1 = false;
			
		}
		if (blue2){
			hittext.text = "" + blue2damageshownew.ToString("0");
			blue2 = false;
			
		}
		if (blue3){
			hittext.text = "" + blue3damageshownew.ToString("0");
			blue3 = false;
			
		}
		
		StartCoroutine("Mywait");
	}
	
	void Update () {
		// The rise is per frame rather than scaled by deltaTime, so its speed follows the frame
		// rate.
		transform.position += new Vector3(0,0.07f,0);
		transform.localScale += new Vector3(0.05f * Time.deltaTime,0.05f * Time.deltaTime,0.05f * Time.deltaTime);
	}
	System.Collections.IEnumerator Mywait(){
		yield return new WaitForSeconds (1);
		Destroy(gameObject);
	}
}
