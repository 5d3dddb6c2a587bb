/*
 * Moves a platform back and forth at a constant speed between its starting position and
 * MovePosition's position. A flag selects the current target and flips when the platform lands
 * exactly on it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovingPlatform : MonoBehaviour {

	public float speed = 2.5f;
	public Transform MovePosition;
	private Vector3 StartPosition;
	private Vector3 EndPosition;
	private bool OnTheMove;
	
	// Use this for initialization
	void Start ()
	{
		// Get the start position
		StartPosition=transform.position;
		// Get the end position
		EndPosition=MovePosition.position;
	}
	
	void FixedUpdate ()
	{
		//Move platform from one position to the other at the speed we declared
		float step = speed  * Time.deltaTime;
		if (!OnTheMove) 
		{
			transform.position=Vector3.MoveTowards(transform.position,EndPosition,step);
		}
		else
		{
			transform.position=Vector3.MoveTowards(transform.position,StartPosition,step);
		}
		
		// If the platform reached the end position the go back to the start position again
		if (transform.position.x ==EndPosition.x)
		{
			// Exact equality holds because MoveTowards lands exactly on the target once the
			// remaining distance fits in one step. The return stops the start check from flipping
			// the flag back in the same step.
			if (transform.position.y == EndPosition.y && !OnTheMove)
			{
				OnTheMove = true;
				return;
			}
		}
		
		// If platform reached the start position the go back to the end position again
		if (transform.position.x ==StartPosition.x)
		{
			if (transform.position.y == StartPosition.y && OnTheMove)
			{
				OnTheMove = false;
			}
		}
	}
}
