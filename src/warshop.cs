/*
 * When a Player-tagged collider enters, hides mobileshow, shows the shop UI and pauses the game by
 * setting Time.timeScale to 0.
 */
using UnityEngine;

public class warshop : MonoBehaviour {
    public GameObject mobileshow;
     public GameObject showshopui;

    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.transform.tag == "Player") 
        {

             mobileshow.SetActive(false);
             showshopui.SetActive(true);
			 Time.timeScale = 0f;
        }  
     
            
            
    }
}
