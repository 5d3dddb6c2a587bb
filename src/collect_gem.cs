/*
 * When a getitems-tagged collider touches this pickup, adds 2 to the shared gem count, saves it
 * under "gem" and destroys the pickup.
 */
using UnityEngine;

public class collect_gem : MonoBehaviour 
{
   
     
     void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "getitems") 
        {
            
             
             wepon_clickuplv.gem+=2;			 
			 PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                Destroy(this.gameObject);
             
        }   
    }  
    
}
