/*
 * On enable, fades gamebg to half alpha over 0.2 seconds. After a 0.2-second wait, it tweens the
 * object back to full opacity over 0.5 seconds.
 */
using UnityEngine;
 
using System.Collections;

public class skilltime2 : MonoBehaviour {

 public GameObject gamebg;

   void OnEnable () {
		
	       
	       iTween.ColorTo(gamebg,new Color(1.0F,1.0f,1.0f,0.5f),0.2f);

							  StartCoroutine ("skilltime");
			
       }
 
 IEnumerator skilltime() {
                     
                     yield return new WaitForSeconds(0.2f);
                     iTween.ColorTo(gamebg,new Color(1.0F,1.0f,1.0f,1f),0.5f);
    }

}
