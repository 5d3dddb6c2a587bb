/*
 * Puts this object's particle renderer on the "foreground" sorting layer at order 2, so it draws
 * above lower orders on that layer.
 */
using UnityEngine;

public class ParticleSortingLayer : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingLayerName = "foreground";
        GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 2;
    }
}
