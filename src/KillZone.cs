/*
 * Kills the player on contact. A collision with a Player-tagged object calls NinjaDies on the
 * player's movement script, which is looked up once and then cached.
 */
using UnityEngine;

public class KillZone : MonoBehaviour {
	
	public GameObject CheckPoint;
	public MeshRenderer MyMeshrenderer;
	// Create a private variable to store a reference to the ninja script
	private NinjaMovementScript NinjaScript;
	
	// Use this for initialization
	void Start ()
	{
		// Hidden at start; the zone works through its collider alone.
		MyMeshrenderer.enabled=false;
	}
	
	void OnCollisionEnter2D ( Collision2D coll)
	{
		// If our ninja object hits the killzone
		if (coll.gameObject.tag == "Player") 
		{
			// If we haven't referenced the NinjaScript then do so
			// We do this to make sure only one call is made to the GameObject.Find and not once each frame
			if (NinjaScript ==null)
			{
				NinjaScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();
			}
			
			NinjaScript.NinjaDies();
		}
	}
}
