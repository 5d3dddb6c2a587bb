/*
 * When a getitems-tagged collider touches this pickup, adds 100 to the shared gold total, saves it
 * under "savegoldandmoney" and destroys the pickup.
 */
using UnityEngine;

public class collect_gold : MonoBehaviour {
       void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "getitems") 
        {
            
             wepon_clickuplv.goldandmoney +=100;
			 PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
             Destroy(this.gameObject);
            
        }   
    }
}
