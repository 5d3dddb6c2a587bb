/*
 * When a Player-tagged collider enters, shows the win UI and hides the shop and option UIs. A
 * coroutine then pauses the game one second later.
 */
using UnityEngine;
using System.Collections;

public class winthisgame : MonoBehaviour {
    
    public GameObject winUI;
    public GameObject shopUI;
    public GameObject optionUI;
    
    
    
    void Start () {
	
	}
    
    
	void Update () {
	
	}



    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.transform.tag == "Player") 
        {


			winUI.SetActive(true);
			shopUI.SetActive(false);
			optionUI.SetActive(false);
			// WaitForSeconds counts scaled time, so the pause lands after one second of game time
			// with the win UI already showing.
			StartCoroutine("wintimetozero",1f);
		
        }   
            
    }
    
    IEnumerator wintimetozero(float waitTime) {
				yield return new WaitForSeconds(waitTime);
				Time.timeScale = 0f;
    }
    
}
