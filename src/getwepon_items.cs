/*
 * Rolls a random weapon-upgrade pickup when the object starts, and credits it to the player when
 * something tagged "getitems" touches it. Start picks a quantity and an item number, capped by the
 * hero's level in herostate.herolv, then shows the matching sprite and tints the particle effect.
 * OnTriggerEnter2D reads that sprite back to choose which static counter on wepon_clickuplv gets
 * the quantity, saves the new total in PlayerPrefs, spawns a text and destroys the pickup. The
 * sprite set in Start is the only link between the two methods, so Start must run before a pickup
 * counts.
 */
using UnityEngine;


public class getwepon_items : MonoBehaviour
{
    public SpriteRenderer mainitemicon;
    public Sprite itemA; 
    public Sprite itemB;
    public Sprite itemC;
    public Sprite itemD;
    public Sprite itemE;
    public Sprite itemF;
    public Sprite itemG;
    public Sprite itemH;
    public Sprite itemI;
    public Sprite itemR1;
    public Sprite itemR2;
    public Sprite itemR3;
    public Sprite itemR4;
    public Sprite itemR5;
    public Sprite itemup;

    /// <summary>
    /// Item number rolled in Start, from 0 up to maxrange - 1; each block of ten values maps to one
    /// sprite.
    /// </summary>
    public int selectitems;
    public ParticleSystem thisiseffect;
    Transform thisitems;
    public TextMesh MyTextMesh;

    /// <summary>
    /// Static, so every instance shares one value: each Start overwrites it, and a pickup adds
    /// whatever the most recent roll left here, not necessarily its own.
    /// </summary>
    public static int itemsnum;
    int maxrange;   //組隨機數的最大範圍
    

    void Start()
    {
        // Cached so the pickup text can spawn at this object's position and rotation.
        thisitems = gameObject.transform;

        // Unity's integer Random.Range excludes the upper bound, so this yields 1 to 4.
        itemsnum = Random.Range(1, 5); //道具隨機數量

        //根據主角等級給予40 80 120 150（道具抽取範圍）
        if (herostate.herolv >= 1 && herostate.herolv <= 5)
        {
            // Levels 1-5 allow 40, 6-10 allow 80, 11-15 allow 120, and 16 and up allow 150. A
            // level below 1 leaves maxrange at its default 0, and Random.Range(0, 0) returns 0, so
            // the roll always lands on itemup.
            maxrange = 40;
        }

        if (herostate.herolv >= 6 && herostate.herolv <= 10)
        {
            maxrange = 80;
        }

        if (herostate.herolv >= 11 && herostate.herolv <= 15)
        {
            maxrange = 120;
        }

        if (herostate.herolv >= 16 && herostate.herolv <= 20)
        {
            maxrange = 150;
        }

        if (herostate.herolv >= 21)
        {
            maxrange = 150;
        }

        // The roll is 0 to maxrange - 1. For example, at level 7 maxrange is 80, so selectitems is
        // 0..79 and only sprites up to itemR3 (71-80) can appear; 80 itself is never rolled.
        selectitems = Random.Range(0, maxrange);    //道具品項隨機號碼



        //選中以下號碼才出來的道具------------------------------------------------
        if (selectitems >= 0 && selectitems <= 10)
        {
            // 0-10 covers eleven values, one more than each later block, so itemup is slightly
            // more likely. Its particles are tinted magenta at half alpha.
            mainitemicon.sprite = itemup;
            thisiseffect.startColor = new Color(1, 0, 1, 0.5f);
        }

        if (selectitems >= 11 && selectitems <= 20)
        {
            mainitemicon.sprite = itemH;
            thisiseffect.startColor = new Color(0, 1, 1, 0.5f);
        }

        if (selectitems >= 21 && selectitems <= 30)
        {
            mainitemicon.sprite = itemR1;
            thisiseffect.startColor = new Color(1, 1, 0, 0.5f);
        }

        // At levels 1-5 this is the top block, and it only receives 31 to 39 because 40 is
        // excluded.
        if (selectitems >= 31 && selectitems <= 40)
        {
            mainitemicon.sprite = itemR2;
            thisiseffect.startColor = new Color(0, 0, 1, 0.5f);
        }

        if (selectitems >= 41 && selectitems <= 50)
        {
            mainitemicon.sprite = itemA;
            thisiseffect.startColor = new Color(1, 0, 0, 0.5f);
        }

        if (selectitems >= 51 && selectitems <= 60)
        {
            mainitemicon.sprite = itemB;
            thisiseffect.startColor = new Color(0, 1, 0, 0.5f);
        }

        if (selectitems >= 61 && selectitems <= 70)
        {
            mainitemicon.sprite = itemI;
            thisiseffect.startColor = new Color(0.5f, 1, 0.5f, 0.5f);
        }

        if (selectitems >= 71 && selectitems <= 80)
        {
            mainitemicon.sprite = itemR3;
            thisiseffect.startColor = new Color(1, 0, 0.3f, 0.5f);
        }

        if (selectitems >= 81 && selectitems <= 90)
        {
            mainitemicon.sprite = itemC;
            thisiseffect.startColor = new Color(1, 0.5f, 0, 0.5f);
        }

        if (selectitems >= 91 && selectitems <= 100)
        {
            mainitemicon.sprite = itemF;
            thisiseffect.startColor = new Color(0.8f, 0.3f, 1, 0.5f);
        }

        if (selectitems >= 101 && selectitems <= 110)
        {
            mainitemicon.sprite = itemG;
            thisiseffect.startColor = new Color(1, 1, 0.4f, 0.5f);
        }

        if (selectitems >= 111 && selectitems <= 120)
        {
            mainitemicon.sprite = itemR4;
            thisiseffect.startColor = new Color(0.1f, 0.6f, 1, 0.5f);
        }


        if (selectitems >= 121 && selectitems <= 130)
        {
            mainitemicon.sprite = itemD;
            thisiseffect.startColor = new Color(1, 0.8f, 0.1f, 0.5f);
        }

        if (selectitems >= 131 && selectitems <= 140)
        {
            mainitemicon.sprite = itemE;
            thisiseffect.startColor = new Color(1, 0.4f, 0, 0.5f);
        }

        if (selectitems >= 141 && selectitems <= 150)
        {
            // Reachable only when maxrange is 150, at hero level 16 or higher, and only for rolls
            // 141 to 149.
            mainitemicon.sprite = itemR5;
            thisiseffect.startColor = new Color(0, 0.5f, 0.8f, 0.5f);
        }

    }

    /// <summary>
    /// Runs when another 2D collider enters this object's trigger; only objects tagged "getitems"
    /// collect it.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "getitems")
        {
            // Spawns a copy of the TextMesh prefab where the pickup sits.
            Instantiate(MyTextMesh, thisitems.position, thisitems.rotation);   //TextMesh產生
            
            //獲得道具後加在總武器強化道具上-----------------------------------------------------
            if (mainitemicon.sprite == itemA)
            {
                // Each check compares the Sprite by reference, so the branch that matches the
                // sprite chosen in Start adds itemsnum to its counter and saves it under the key
                // of the same name. If two fields held the same Sprite asset, both counters would
                // grow.
                wepon_clickuplv.switem1 = wepon_clickuplv.switem1 + itemsnum;
                PlayerPrefs.SetInt("switem1", wepon_clickuplv.switem1);
            }

            if (mainitemicon.sprite == itemB)
            {
                wepon_clickuplv.switem2 = wepon_clickuplv.switem2 + itemsnum;
                PlayerPrefs.SetInt("switem2", wepon_clickuplv.switem2);
            }

            if (mainitemicon.sprite == itemC)
            {
                wepon_clickuplv.switem3 = wepon_clickuplv.switem3 + itemsnum;
                PlayerPrefs.SetInt("switem3", wepon_clickuplv.switem3);
            }

            if (mainitemicon.sprite == itemD)
            {
                wepon_clickuplv.switem4 = wepon_clickuplv.switem4 + itemsnum;
                PlayerPrefs.SetInt("switem4", wepon_clickuplv.switem4);
            }

            if (mainitemicon.sprite == itemE)
            {
                wepon_clickuplv.switem5 = wepon_clickuplv.switem5 + itemsnum;
                PlayerPrefs.SetInt("switem5", wepon_clickuplv.switem5);
            }

            if (mainitemicon.sprite == itemF)
            {
                wepon_clickuplv.switem6 = wepon_clickuplv.switem6 + itemsnum;
                PlayerPrefs.SetInt("switem6", wepon_clickuplv.switem6);
            }

            if (mainitemicon.sprite == itemG)
            {
                wepon_clickuplv.switem7 = wepon_clickuplv.switem7 + itemsnum;
                PlayerPrefs.SetInt("switem7", wepon_clickuplv.switem7);
            }

            if (mainitemicon.sprite == itemH)
            {
                wepon_clickuplv.switem8 = wepon_clickuplv.switem8 + itemsnum;
                PlayerPrefs.SetInt("switem8", wepon_clickuplv.switem8);
            }

            if (mainitemicon.sprite == itemI)
            {
                wepon_clickuplv.switem9 = wepon_clickuplv.switem9 + itemsnum;
                PlayerPrefs.SetInt("switem9", wepon_clickuplv.switem9);
            }

            if (mainitemicon.sprite == itemR1)
            {
                wepon_clickuplv.switem10 = wepon_clickuplv.switem10 + itemsnum;
                PlayerPrefs.SetInt("switem10", wepon_clickuplv.switem10);
            }

            if (mainitemicon.sprite == itemR2)
            {
                wepon_clickuplv.switem11 = wepon_clickuplv.switem11 + itemsnum;
                PlayerPrefs.SetInt("switem11", wepon_clickuplv.switem11);
            }


            if (mainitemicon.sprite == itemR3)
            {
                wepon_clickuplv.switem12 = wepon_clickuplv.switem12 + itemsnum;
                PlayerPrefs.SetInt("switem12", wepon_clickuplv.switem12);
            }

            if (mainitemicon.sprite == itemR4)
            {
                wepon_clickuplv.switem13 = wepon_clickuplv.switem13 + itemsnum;
                PlayerPrefs.SetInt("switem13", wepon_clickuplv.switem13);
            }

            if (mainitemicon.sprite == itemR5)
            {
                wepon_clickuplv.switem14 = wepon_clickuplv.switem14 + itemsnum;
                PlayerPrefs.SetInt("switem14", wepon_clickuplv.switem14);
            }

            if (mainitemicon.sprite == itemup)
            {
                // itemup, rolled for 0-10, feeds switem15.
                wepon_clickuplv.switem15 = wepon_clickuplv.switem15 + itemsnum;
                PlayerPrefs.SetInt("switem15", wepon_clickuplv.switem15);
            }

            // Removing the pickup after crediting keeps it from being collected again.
            Destroy(this.gameObject);
        }
    }

}
