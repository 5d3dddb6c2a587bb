/*
 * Teleports a Player-tagged collider that enters the trigger to a point just above tranpoint. It
 * also plays a sound and moves the particle object to the same spot.
 */
using UnityEngine;



public class Trigger_Move : MonoBehaviour {
    
    
    public Transform tranpoint;

public GameObject Particleprefab;//设置为public声明
public AudioClip  thiswarsound;//设置为public声明


public AudioSource WarAudio;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    
    void OnTriggerEnter2D (Collider2D other ) 
    {
        if (other.tag == "Player") 
        {
            
              WarAudio.clip=thiswarsound;
            WarAudio.Play();
              
           // The +1 on y lifts the player above the target: a tranpoint at (5, 2, 0) sends the
           // player to (5, 3, 0).
           other.transform.position = new Vector3(tranpoint.position.x,  tranpoint.position.y+1, tranpoint.position.z); 
        Particleprefab.transform.position = new Vector3(tranpoint.position.x,  tranpoint.position.y+1, tranpoint.position.z); 
            
        }   
            
    }
}
