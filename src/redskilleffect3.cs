/*
 * Sends "redskilleffectn3" carrying heroskill.redskill3power to any Enemy-tagged collider that
 * enters this trigger.
 */
using UnityEngine;

public class redskilleffect3 : MonoBehaviour {

   public static float redskill3power= 60f;
	
	

    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "Enemy") 
        {

             other.gameObject.SendMessage("redskilleffectn3" , heroskill.redskill3power );

        }   
            
    }
}
