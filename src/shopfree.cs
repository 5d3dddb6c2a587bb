/*
 * Free-gift popup. loadhasgift shows it with a 1 in 4 chance. givegift picks item rb or mb,
 * credits 2500 gold and calls buyitemscript.clictobuy.
 */
using UnityEngine;

public class shopfree : MonoBehaviour {
    public static int checkfree = 0;
    //先是否抽到免費
    public int hasfreegift;
    //看是什麼禮
    public int hasfreewhatgift;
    //找買東西原程式連在此
    public buyitemscript bscript;
    public int seeee;
    public void loadhasgift()
    {
        hasfreegift=Random.Range(0, 4);
        if (hasfreegift == 0)
        {
            this.gameObject.SetActive(true);

        }

        if (hasfreegift != 0)
        {
            this.gameObject.SetActive(false);
        }
    }

    public void givegift()
    {
        hasfreewhatgift = Random.Range(0, 2);
        if (hasfreewhatgift == 0)
        {
            buyitemscript.itemname = "rb";
        }
        if (hasfreewhatgift != 0)
        {
            buyitemscript.itemname = "mb";   
        }
        wepon_clickuplv.goldandmoney += 2500;
        // checkfree is 1 only during clictobuy, and itemname is cleared afterwards.
        checkfree = 1;
        bscript.clictobuy();
        checkfree = 0;
        buyitemscript.itemname = "";
        this.gameObject.SetActive(false);
    }


}
