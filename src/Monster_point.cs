/*
 * Spawns copies of Showmonster, the first three seconds after Start and then one every five
 * seconds, stopping after ten spawns.
 */
using UnityEngine;

public class Monster_point : MonoBehaviour
{
    public GameObject Showmonster;
    int monstercount = 0;
	// Use this for initialization
	void Start () 
    {
        InvokeRepeating("makemonster", 3f, 5f);
	}

    void makemonster()
    {
        if(monstercount < 10)
        {
            Instantiate(Showmonster, this.transform.position, this.transform.rotation);
            // Each spawn moves the spawner 3 units right, so starting at x = 0 the ten copies
            // appear at x = 0, 3, … 27.
            transform.position = new Vector3(transform.position.x + 3, transform.position.y, transform.position.z);
            monstercount = monstercount + 1;

        }

    }
}
