using UnityEngine;

public class Trigger_Move_Destroy : MonoBehaviour {
	
	public Vector3 movepoint;
	public GameObject disablethis;
	public GameObject showthisone;
	public GameObject destroythisone;

	public AudioClip thisissound;
	public AudioSource loadthissource;

	public GameObject showmessagebox;


	void OnTriggerEnter2D(Collider2D other) 
	{// attach the script to the GameObject you want to trigger an object to move.
		if(other.tag == "Player") //check the object colliding with has tag “Player”
		{
			other.transform.position = movepoint;
			Destroy(disablethis);
			showthisone.SetActive(true);
			Destroy(destroythisone,2f);

			loadthissource.clip = thisissound;
			loadthissource.Play();
			showmessagebox.SetActive(true);

		}
		
	}
}
