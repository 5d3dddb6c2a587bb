/*
 * Replaces showbosspw with showboss once six sprite slots show an alternating pattern. Start
 * caches each slot's SpriteRenderer. Every Update then compares slots 1, 3 and 5 with g1c.pw1 and
 * slots 2, 4 and 6 with g1c.pw2, and when all six match it hides showbosspw and activates
 * showboss.
 */
using UnityEngine;

public class showgame1boos : MonoBehaviour
{
	public GameObject showbosspw;
	public GameObject showboss;
	public GameObject showbosspw1;
	public GameObject showbosspw2;
	public GameObject showbosspw3;
	public GameObject showbosspw4;
	public GameObject showbosspw5;
	public GameObject showbosspw6;
	SpriteRenderer showpw1;
	SpriteRenderer showpw2;
	SpriteRenderer showpw3;
	SpriteRenderer showpw4;
	SpriteRenderer showpw5;
	SpriteRenderer showpw6;
	public game1control g1c;
	void Start()
	{
		showpw1=showbosspw1.GetComponent<SpriteRenderer>();
		showpw2=showbosspw2.GetComponent<SpriteRenderer>();
		showpw3=showbosspw3.GetComponent<SpriteRenderer>();
		showpw4=showbosspw4.GetComponent<SpriteRenderer>();
		showpw5=showbosspw5.GetComponent<SpriteRenderer>();
		showpw6=showbosspw6.GetComponent<SpriteRenderer>();	
	}
	void Update()
	{
		if (showpw1.sprite==g1c.pw1&&showpw2.sprite==g1c.pw2
		    &&showpw3.sprite==g1c.pw1&&showpw4.sprite==g1c.pw2
		    &&showpw5.sprite==g1c.pw1&&showpw6.sprite==g1c.pw2) 
		{
			showbosspw.SetActive(false);
			showboss.SetActive(true);
		}
	}

}
