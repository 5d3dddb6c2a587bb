/*
 * Sends "redskilleffectn2" carrying heroskill.redskill2power to any Enemy-tagged collider that
 * enters this trigger.
 */
using UnityEngine;

public class redskilleffect2 : MonoBehaviour {

   public static float redskill2power= 60f;
	
	

    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "Enemy") 
        {

             other.gameObject.SendMessage("redskilleffectn2" , heroskill.redskill2power );

        }   
            
    }
}
