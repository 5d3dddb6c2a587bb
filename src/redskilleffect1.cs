/*
 * Sends "redskilleffectn1" carrying heroskill.redskill1power to any Enemy-tagged collider that
 * enters this trigger.
 */
using UnityEngine;

public class redskilleffect1 : MonoBehaviour {

   public static float redskill1power= 60f;
	
	

    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "Enemy") 
        {

             other.gameObject.SendMessage("redskilleffectn1" , heroskill.redskill1power );

        }   
            
    }
}
