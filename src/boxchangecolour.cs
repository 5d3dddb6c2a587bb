/*
 * One-shot switch: a player entering the trigger plays a sound, shows the pressed sprite and
 * destroys destroyit.
 */
using UnityEngine;

public class boxchangecolour : MonoBehaviour {
	public Sprite notpressed;
	public Sprite pressed;
	public GameObject destroyit;
	public AudioClip thiswarsound;
	public AudioSource WarAudio;
	
	void Start () {
		WarAudio = GetComponent<AudioSource>();
	}
	
	void OnTriggerEnter2D (Collider2D other){
		SpriteRenderer bsr = GetComponent<SpriteRenderer>();
		// The sprite check stops it firing a second time.
		if (other.tag =="Player" && bsr.sprite == notpressed) {
			WarAudio.clip = thiswarsound;
			WarAudio.Play();
			bsr.sprite = pressed;
			Destroy(destroyit);		
		}
	}
	
}
