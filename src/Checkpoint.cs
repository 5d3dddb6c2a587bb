/*
 * Marks a respawn point. When the player enters its trigger, the player's movement script records
 * this object as the active checkpoint.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {
	
	public MeshRenderer MyMeshrenderer;
	
	
	// Use this for initialization
	void Start ()
	{
		/*
		 * Setup the checkpoint to disabble the mesh renderer which is only
		 * used for debugging purposes when we develope the game in the editor
		 */
		MyMeshrenderer.enabled=false;
	}
	
	// This functino gets called by Unity when our player hits this checkpoint trigger
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Player") {
			// Each entry overwrites the earlier one, so the checkpoint touched last wins.
			other.GetComponent<NinjaMovementScript>().ActiveCheckpoint = gameObject;
		}
	}
}
