/*
 * Spawns one damage text at MyTransform whenever the static Mybool is set, then clears it.
 */
using UnityEngine;

public class damagepointshow : MonoBehaviour {
	public TextMesh MyTextMesh;
	public Transform MyTransform;
	public static bool Mybool;

	void Start () {
	}

	void Update () {
		if (Mybool  ){
			Instantiate(MyTextMesh,MyTransform.position,MyTransform.rotation);
			Mybool = false;
		}
		
		
	}
}
