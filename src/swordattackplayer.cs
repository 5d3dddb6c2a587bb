/*
 * A homing projectile that rolls its damage once in Start from the player's level band: 10–59 at
 * levels 1–5, up to 100–349 at level 21 and above. Each frame it moves 30 units per second toward
 * the player's current position. On entering the Player-tagged collider it sends gethurt with that
 * damage and destroys itself; below level 1 no band matches and the damage stays 0.
 */
using UnityEngine;

public class swordattackplayer : MonoBehaviour
{
	NinjaMovementScript PlayerScript;
	float hurtattack;

	void Start()
	{
		PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>(); 	//Reference player movement script.

		
		if(herostate.herolv>=1 && herostate.herolv<=5)
		{
			hurtattack = 10+Random.Range(0,50);
		}
		
		if(herostate.herolv>=6 && herostate.herolv<=10)
		{
			hurtattack = 50+Random.Range(0,80);
		}
		
		if(herostate.herolv>=11 && herostate.herolv<=15)
		{
			hurtattack = 70+Random.Range(0,140);
		}
		
		if(herostate.herolv>=16 && herostate.herolv<=20)
		{
			hurtattack = 80+Random.Range(0,200);
		}
		
		if(herostate.herolv>=21)
		{
			hurtattack = 100+Random.Range(0,250);
		}
	}
	

	void Update () 
	{
		transform.position = Vector3.MoveTowards(transform.position, PlayerScript.transform.position, 30 *Time.deltaTime);
	}



	void OnTriggerEnter2D(Collider2D other) 
	{
		if (other.gameObject.tag == "Player") //if the object colliding with this collider is the player, hurt the player
		{
			other.gameObject.SendMessage("gethurt",hurtattack);	//killplayer
			Destroy(gameObject);
		}
	}

}
