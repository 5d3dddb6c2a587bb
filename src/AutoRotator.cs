/*
 * Spins its object about the Z axis at RotationSpeed degrees per second.
 */
using UnityEngine;

public class AutoRotator : MonoBehaviour
{
	public float RotationSpeed;
	
	void Update () 
	{
		transform.Rotate(new Vector3(0f,0f,RotationSpeed) * Time.deltaTime);
	}
	
}
