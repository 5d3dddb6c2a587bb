/*
 * While any collider stays inside this trigger, it checks whether the referenced monster has been
 * destroyed. Once it has, it plays a sound, destroys one map object and reveals another.
 */
using UnityEngine;



public class Trigger_M_D_A : MonoBehaviour {
    
  public  GameObject De_monster;
  public  GameObject De_thismap;

    public GameObject showthisone;

public AudioClip  thiswarsound;//设置为public声明

public AudioSource WarAudio;



	void Start () {
	
		WarAudio =GetComponent<AudioSource>();
		
	}  
	
	void OnTriggerStay2D (Collider2D other ) 
    {
        
 
        if(De_monster==null)
        {
         
             WarAudio.clip=thiswarsound;
             WarAudio.Play();
        
            Destroy(De_thismap);
            showthisone.SetActive(true);
            
            
             
            // Removing only this component, not its GameObject, stops later stay events from
            // replaying the sound and the swap.
            Destroy(this);
             
           
        }
    }
    
 
}
