/*
 * Breakable map object. When a collider tagged attackrange hits it, it rolls a random drop, spawns
 * a break effect and destroys itself.
 */
using UnityEngine;

public class mapgetitems : MonoBehaviour {

    public int settheitem;
    //攻擊物獲得物的種類
    public GameObject hasitem;
    public GameObject showbroken;
    Transform thisisitem;//陳述自己
    public GameObject thisisgold;
    public GameObject thisisgem;

    void Start()
    {
        thisisitem =this.gameObject.transform;
        // 301 lies outside every drop band until the first roll.
        settheitem = 301;
       
    }
    void OnTriggerEnter2D(Collider2D other)
    {
         
       
        if(other.gameObject.tag =="attackrange")
        {
            
            // The integer Range excludes 400, so rolls run from 0 to 399. Rolls 0 to 100 give
            // hasitem (101 in 400). Rolls 101 to 150 and 201 to 250 give a gem (100 in 400). Rolls
            // 151 to 200 give gold (50 in 400). Rolls 251 to 399 give nothing.
            settheitem = Random.Range(0, 400);
            //東西掉不掉落
            if (settheitem >= 0 && settheitem <= 50)
            {
                Instantiate(hasitem, thisisitem.position, thisisitem.rotation);
            }
            if (settheitem >= 51 && settheitem <= 100)
            {
                Instantiate(hasitem, thisisitem.position, thisisitem.rotation);
            }
            if (settheitem >= 101 && settheitem <= 150)
            {
                Instantiate(thisisgem, thisisitem.position, thisisitem.rotation);
            }

            if (settheitem >= 151 && settheitem <= 200)
            {
                Instantiate(thisisgold, thisisitem.position, thisisitem.rotation);
            }
            if (settheitem >= 201 && settheitem <= 250)
            {
                Instantiate(thisisgem, thisisitem.position, thisisitem.rotation);
            }
            Instantiate(showbroken, thisisitem.position, thisisitem.rotation);
            Destroy(this.gameObject);
        }

    }
}
