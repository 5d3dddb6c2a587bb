/*
 * On enable, shakes the main camera by up to 0.3 units per axis for 0.5 seconds. The shake ignores
 * Time.timeScale, so it still plays while the game is paused.
 */
using UnityEngine;
 
using System.Collections;

public class skilltime3 : MonoBehaviour {

 public GameObject gamebg;

   void OnEnable () {
		
	       iTween.ShakePosition(Camera.main.gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.3f, 0.3f, 0.3f), "time", 0.5f));

							  StartCoroutine ("skilltime");
			
       }
 
 /// <summary>
 /// This coroutine only waits 0.2 seconds and then ends without changing anything.
 /// </summary>
 IEnumerator skilltime() {
                     
                     yield return new WaitForSeconds(0.2f);
                   
    }

}
