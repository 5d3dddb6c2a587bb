/*
 * On contact with an Enemy-tagged collider, sends the "jumpattack" message with
 * attackzone.basicattack to that enemy.
 */
using UnityEngine;

public class jumpattack : MonoBehaviour {

   public static float jumppower= 5f;


    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.gameObject.tag == "Enemy") 
        {

             // With the default options, Unity logs an error if no component on the enemy has a
             // matching method.
             other.gameObject.SendMessage("jumpattack" , attackzone.basicattack );

        }   
            
    }
}
