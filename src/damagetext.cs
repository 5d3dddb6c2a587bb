/*
 * Floating damage number: it fades toward 25% alpha over one second, shows the pending static
 * value if nhit is set, rises and grows, then is destroyed after one second.
 */
using UnityEngine;
using System.Collections;

public class damagetext : MonoBehaviour {
	TextMesh hittext = null;
	public static bool nhit = false;
	public static float nhitdamageshownew;
	void Start () {
		iTween.ColorTo (gameObject,new Color(1,1,1,0.25f),1);
		
		hittext = GetComponent<TextMesh>();
		if (nhit){
			// Format "0" rounds to a whole number, so 12.6 shows as 13.
			hittext.text = "" + nhitdamageshownew.ToString("0");
			nhit = false;
		}
		
		StartCoroutine("Mywait");
	}
	
	void Update () {
		transform.position += new Vector3(0,0.07f,0);
		transform.localScale += new Vector3(0.005f * Time.deltaTime,0.005f * Time.deltaTime,0.005f * Time.deltaTime);
	}
	System.Collections.IEnumerator Mywait(){
		yield return new WaitForSeconds (1);
		Destroy(gameObject);
	}
}
