/*
 * On entry of a Player-tagged collider, moves it to the fixed world position gohere and plays the
 * assigned clip.
 */
using UnityEngine;

public class Trigger_go_move : MonoBehaviour {
    
    
   public Vector3 gohere;
  public  AudioClip  thiswarsound;//设置为public声明
 public AudioSource WarAudio;

    void OnTriggerEnter2D (Collider2D other) 
    {
        if (other.tag == "Player") 
        {
             

             other.transform.position=gohere;
             WarAudio.clip=thiswarsound;
             WarAudio.Play();

        }   
    }
}
