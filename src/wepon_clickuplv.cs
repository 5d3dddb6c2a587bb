/*
 * Runs the weapon upgrade button. Each press raises the level of the weapon that is both shown in
 * the picture panel (wepon_pic.shownowclicked) and chosen in its slot (wepon_select.SWS…). Below
 * level 5 the upgrade costs gold, from 5 to 9 it costs gems, and both also take a fixed set of
 * shop materials for that weapon; level 10 is the cap. Currency and material counts are public
 * static fields shared with other scripts, and levels and stats live on wepon_lvandpower; every
 * change is written to PlayerPrefs in the same press. Start rolls a one-in-four chance that the
 * next press is free, and that press then sends ShowAd and restores the normal button.
 */
using UnityEngine;
using UnityEngine.UI;

public class wepon_clickuplv : MonoBehaviour
{
    /// <summary>
    /// Owned counts of shop materials, checked and spent by clicktouplv. Because they are static,
    /// every instance and every script that names wepon_clickuplv shares them. Each paid path
    /// subtracts only after checking that each count covers its amount, so this class never drives
    /// a count below zero.
    /// </summary>
    public static int switem1;
    public static int switem2;
    public static int switem3;
    public static int switem4;
    public static int switem5;
    public static int switem6;
    public static int switem7;
    public static int switem8;
    public static int switem9;
    public static int switem10;
    public static int switem11;
    public static int switem12;
    public static int switem13;
    public static int switem14;
    public static int switem15;
    /// <summary>
    /// Required amounts, shown as the right-hand side of the "have / need" material texts. No code
    /// in this class assigns them, so they stay at the default 0 unless something else sets them.
    /// </summary>
    public static int switem1need;
    public static int switem2need;
    public static int switem3need;
    public static int switem4need;
    public static int switem5need;
    public static int switem6need;
    public static int switem7need;
    public static int switem8need;
    public static int switem9need;
    public static int switem10need;
    public static int switem11need;
    public static int switem12need;
    public static int switem13need;
    public static int switem14need;
    public static int switem15need;

    /// <summary>
    /// Its savetheswdata is called right after the counts change in every tier 1 to 5 upgrade, free
    /// or paid.
    /// </summary>
    public buy_wepon bwepon; //先去獲取輸入的函數，先做出觀察
    /// <summary>
    /// Levels (lv1, lv2a, …) are instance fields on this component, while attack and sp values are
    /// static on wepon_lvandpower. Each branch raises both and saves both.
    /// </summary>
    public wepon_lvandpower loadyourlv;//把讀取武器等級的函數拿來使用
    /// <summary>
    /// Provides the it1–it4 material texts and the moneytext price label that each branch rewrites
    /// after an upgrade.
    /// </summary>
    public wepon_pic wrponpicscript;//同上

    /// <summary>
    /// Gold balance, stored under "savegoldandmoney". It pays for levels below 5 at 100 per weapon
    /// tier: 100 for weapon 1, 200 for 2a/2b, 300 for the 3xx weapons, 400 for 4xx and 500 for
    /// 5a/5b.
    /// </summary>
    public static int goldandmoney;
    /// <summary>
    /// Gem balance, stored under "gem". It pays for levels 5 to 9 at one gem per tier, for example
    /// 4 gems for each 4xx level.
    /// </summary>
    public static int gem;
    /// <summary>
    /// Only compared with 0 in Awake. This class never writes the field, only the PlayerPrefs key
    /// of the same name.
    /// </summary>
    public static int savefirstshop;

    /// <summary>
    /// Holds the Start roll. Random.Range with int arguments leaves out the upper bound, so the
    /// value is 0 to 3 and only 0 (one chance in four) makes the next press free.
    /// </summary>
    int checkisitfree;
    /// <summary>
    /// True while the next press is free. Start sets it, and the end of clicktouplv clears it after
    /// that press.
    /// </summary>
    public bool clicktofree;//免費脹級
    /// <summary>
    /// Recoloured at Start for a free press and set back to white once the free press is used.
    /// </summary>
    public Image uplvbtn;
    /// <summary>
    /// Shown only while a free upgrade is pending, together with rightgift.
    /// </summary>
    public GameObject leftgift;
    public GameObject rightgift;
    /// <summary>
    /// Switches between the free-upgrade caption and the normal upgrade caption.
    /// </summary>
    public Text uplvtxt;
    /// <summary>
    /// Receives the ShowAd message when a free upgrade is used.
    /// </summary>
    public GameObject thisisads;

    void Awake()
    {
        // While the static field is 0, the current static gold and gem values are written as the
        // stored balances and the stored flag is set to 1. The field itself is not changed here,
        // so this repeats on every Awake while it stays 0.
        if (savefirstshop == 0)
        {
            PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);//儲存金幣
            PlayerPrefs.SetInt("gem", gem);//儲存鑽石
            PlayerPrefs.SetInt("savefirstshop", 1);//儲存商店已初始化的狀態
        }
    }
    void Start()
    {
        // One roll per Start, so the free chance is decided each time this component starts, not
        // on each press.
        checkisitfree = Random.Range(0, 4);

        // Roll 0: mark the press as free and give the button its reddish colour, the two gift
        // objects and the free-upgrade caption.
        if (checkisitfree == 0)
        {
            clicktofree = true;
            uplvbtn.color = new Color(0.7f, 0.2f, 0.1f, 1);
            leftgift.SetActive(true);
            rightgift.SetActive(true);
            uplvtxt.text = "免費升級";
        }
        // Rolls 1 to 3 leave the button in its default look and make the press paid.
        if (checkisitfree != 0)
        {
            clicktofree = false;
        }
    }

    /// <summary>
    /// Empty. All work happens in the button callback below.
    /// </summary>
    void Update()
    {
    }

    //=========以下等到玩家按下升上等級的按鈕後才會執行============
    public void clicktouplv() {

        //======刀我希望達到的模式是透過武器圖片大修改的，所以要做出讀取=======
       
        //==============對刀1===================
        if (wepon_pic.shownowclicked == "1" && wepon_select.SWS == "1")
        {
            // Each weapon block runs the same steps in order: a free upgrade when clicktofree is
            // set and the level is at most 9, otherwise the paid paths, then the price label. The
            // free path spends no currency or materials and leaves it1–it4 untouched. Weapon 1
            // gains 100 attack per level, so ten levels add 1000.
            if (clicktofree && loadyourlv.lv1 <= 9) 
            { 

                    loadyourlv.lv1 += 1;
                    wepon_lvandpower.atklv1 += 100;
                    PlayerPrefs.SetInt("lv1save", loadyourlv.lv1);
                    PlayerPrefs.SetFloat("atklv1save", wepon_lvandpower.atklv1);
                    bwepon.savetheswdata();
            }
            // Paid upgrades only. On a free press this whole block is skipped, so at most one
            // upgrade comes from the free path.
            if (clicktofree == false)
            {

                // Gem path for levels 5 to 9: 1 gem plus 10 of switem15. A level of 9 becomes 10,
                // after which neither this test nor the gold test can match.
                if (gem >= 1 && switem15 >= 10 && loadyourlv.lv1 >= 5 && loadyourlv.lv1 <= 9)
                {

                    loadyourlv.lv1 += 1;//等級增加1
                    wepon_lvandpower.atklv1 += 100;//攻擊力縣值等級增加100
                    PlayerPrefs.SetInt("lv1save", loadyourlv.lv1);//儲存更動過的等級
                    PlayerPrefs.SetFloat("atklv1save", wepon_lvandpower.atklv1);//儲存更動過的攻擊力
                    gem -= 1;//消耗1個鑽石
                    PlayerPrefs.SetInt("gem", gem);
                    switem15 -= 10;//消耗商店某一種10個道具
                    bwepon.savetheswdata();//儲存更動過的商店
                    // Weapon 1 uses a single material, so the other three material texts are
                    // blanked.
                    wrponpicscript.it1.text = switem15 + " / " + switem15need;
                    wrponpicscript.it2.text = "";
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
                // This gold test comes after the gem test. A press at level 4 that passes it ends
                // at 5 without being checked against the gem test in the same press. With the two
                // blocks swapped, one press with enough of both currencies could buy two levels.
                if (goldandmoney >= 100 && switem15 >= 10 && loadyourlv.lv1 < 5)
                {

                    loadyourlv.lv1 += 1;
                    wepon_lvandpower.atklv1 += 100;
                    PlayerPrefs.SetInt("lv1save", loadyourlv.lv1);
                    PlayerPrefs.SetFloat("atklv1save", wepon_lvandpower.atklv1);
                    goldandmoney -= 100;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem15 -= 10;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem15 + " / " + switem15need;
                    wrponpicscript.it2.text = "";
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
            }
            // The label reflects the level after any upgrade. Example: at level 4 it shows the
            // gold price 100, and at 7 it shows 1 gem. At 10 the gem line matches first, but the
            // limit message overwrites it because that test runs last.
            if (loadyourlv.lv1 <= 4) { wrponpicscript.moneytext.text = "金幣 : " + 100; }
            if (loadyourlv.lv1 >= 5 && loadyourlv.lv1 <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 1;
            if (loadyourlv.lv1 == 10) wrponpicscript.moneytext.text = "此武器已到達極限";

            
        }

        //==============對刀2a===================
        if (wepon_pic.shownowclicked == "2a" && wepon_select.SWS2 == "2a")
        {
            // 2a and 2b share the slot SWS2. Besides 100 attack, each level adds 0.01 to
            // attackzone.basicattackADD_I, so ten levels add 0.1.
            if (clicktofree && loadyourlv.lv2a <= 9)
            {

                    loadyourlv.lv2a += 1;
                    wepon_lvandpower.atklv2a += 100;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2asave", loadyourlv.lv2a);
                    PlayerPrefs.SetFloat("atklv2asave", wepon_lvandpower.atklv2a);
                    // 2a and 2b both store this shared bonus under the same key, so the stored
                    // value holds the gains from both weapons combined.
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 2 gems, 10 of switem8 and 6 of switem10. All four conditions
                // must hold before anything is subtracted.
                if (gem >= 2 && switem8 >= 10 && switem10 >= 6 && loadyourlv.lv2a >= 5 && loadyourlv.lv2a <= 9)
                {

                    loadyourlv.lv2a += 1;
                    wepon_lvandpower.atklv2a += 100;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2asave", loadyourlv.lv2a);
                    PlayerPrefs.SetFloat("atklv2asave", wepon_lvandpower.atklv2a);
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    gem -= 2;
                    PlayerPrefs.SetInt("gem", gem);
                    switem8 -= 10;
                    switem10 -= 6;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
                // Levels below 5 cost 200 gold and the same materials as the gem path.
                if (goldandmoney >= 200 && switem8 >= 10 && switem10 >= 6 && loadyourlv.lv2a < 5)
                {

                    loadyourlv.lv2a += 1;
                    wepon_lvandpower.atklv2a += 100;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2asave", loadyourlv.lv2a);
                    PlayerPrefs.SetFloat("atklv2asave", wepon_lvandpower.atklv2a);
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    goldandmoney -= 200;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem8 -= 10;
                    switem10 -= 6;
                    bwepon.savetheswdata();
                    // Two materials are used, so it1 and it2 show "have / need" and it3 and it4
                    // are cleared.
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
            }
            // Tier 2 prices: 200 gold below level 5, then 2 gems. The limit message wins at 10, as
            // in weapon 1.
            if (loadyourlv.lv2a <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 200; }
            if (loadyourlv.lv2a >= 5 && loadyourlv.lv2a <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 2;
            if (loadyourlv.lv2a == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        //==============對刀2b===================
        if (wepon_pic.shownowclicked == "2b" && wepon_select.SWS2 == "2b")
        {
            if (clicktofree && loadyourlv.lv2b <= 9)
            {

                    loadyourlv.lv2b += 1;
                    // 2b gains 150 attack per level, against 100 for 2a, and adds the same 0.01 to
                    // the shared basicattackADD_I.
                    wepon_lvandpower.atklv2b += 150;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2bsave", loadyourlv.lv2b);
                    PlayerPrefs.SetFloat("atklv2bsave", wepon_lvandpower.atklv2b);
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 2 gems plus 8 each of switem8 and switem11.
                if (gem >= 2 && switem8 >= 8 && switem11 >= 8 && loadyourlv.lv2b >= 5 && loadyourlv.lv2b <= 9)
                {

                    loadyourlv.lv2b += 1;
                    wepon_lvandpower.atklv2b += 150;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2bsave", loadyourlv.lv2b);
                    PlayerPrefs.SetFloat("atklv2bsave", wepon_lvandpower.atklv2b);
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    gem -= 2;
                    PlayerPrefs.SetInt("gem", gem);
                    switem8 -= 8;
                    switem11 -= 8;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
                // The gold path costs 200 gold with the same materials. It is placed after the gem
                // test for the same one-level-per-press reason as weapon 1.
                if (goldandmoney >= 200 && switem8 >= 8 && switem11 >= 8 && loadyourlv.lv2b < 5)
                {

                    loadyourlv.lv2b += 1;
                    wepon_lvandpower.atklv2b += 150;
                    attackzone.basicattackADD_I += 0.01f;
                    PlayerPrefs.SetInt("lv2bsave", loadyourlv.lv2b);
                    PlayerPrefs.SetFloat("atklv2bsave", wepon_lvandpower.atklv2b);
                    PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
                    goldandmoney -= 200;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem8 -= 8;
                    switem11 -= 8;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
            }
            // The enclosing block already requires this condition, so the label lines below always
            // run for 2b.
            if (wepon_select.SWS2 == "2b"){
                if (loadyourlv.lv2b <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 200; }
                if (loadyourlv.lv2b >= 5 && loadyourlv.lv2b <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 2;
                if (loadyourlv.lv2b == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            }
        }

        //==============對刀3aa===================
        if (wepon_pic.shownowclicked == "3aa" && wepon_select.SWS3 == "3aa")
        {
            // A weapon already at 10 gets the limit message here first. The label lines at the end
            // of the block set it again, so the final text is the same.
            if (loadyourlv.lv3aa == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv3aa <= 9)
            {

                    loadyourlv.lv3aa += 1;
                    wepon_lvandpower.atklv3aa += 100;
                    // Each level also adds 1 to splv3aa, so ten levels add 10 on top of 1000
                    // attack.
                    wepon_lvandpower.splv3aa += 1;
                    PlayerPrefs.SetInt("lv3aasave", loadyourlv.lv3aa);
                    PlayerPrefs.SetFloat("atklv3aasave", wepon_lvandpower.atklv3aa);
                    PlayerPrefs.SetFloat("splv3aasave", wepon_lvandpower.splv3aa);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 3 gems, 20 of switem1, 10 of switem11 and 15 of switem12.
                if (gem >= 3 && switem1 >= 20 && switem11 >= 10 && switem12 >= 15 && loadyourlv.lv3aa >= 5 && loadyourlv.lv3aa <= 9)
                {

                    loadyourlv.lv3aa += 1;
                    wepon_lvandpower.atklv3aa += 100;
                    wepon_lvandpower.splv3aa += 1;
                    PlayerPrefs.SetInt("lv3aasave", loadyourlv.lv3aa);
                    PlayerPrefs.SetFloat("atklv3aasave", wepon_lvandpower.atklv3aa);
                    PlayerPrefs.SetFloat("splv3aasave", wepon_lvandpower.splv3aa);
                    gem -= 3;
                    PlayerPrefs.SetInt("gem", gem);
                    switem1 -= 20;
                    switem11 -= 10;
                    switem12 -= 15;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem1 + " / " + switem1need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = "";

                }
                // Levels below 5 cost 300 gold and the same three materials.
                if (goldandmoney >= 300 && switem1 >= 20 && switem11 >= 10 && switem12 >= 15 && loadyourlv.lv3aa < 5)
                {

                    loadyourlv.lv3aa += 1;
                    wepon_lvandpower.atklv3aa += 100;
                    wepon_lvandpower.splv3aa += 1;
                    PlayerPrefs.SetInt("lv3aasave", loadyourlv.lv3aa);
                    PlayerPrefs.SetFloat("atklv3aasave", wepon_lvandpower.atklv3aa);
                    PlayerPrefs.SetFloat("splv3aasave", wepon_lvandpower.splv3aa);
                    goldandmoney -= 300;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem1 -= 20;
                    switem11 -= 10;
                    switem12 -= 15;
                    bwepon.savetheswdata();
                    // Three materials are shown in it1–it3, and it4 is cleared.
                    wrponpicscript.it1.text = switem1 + " / " + switem1need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = "";

                }
            }
            // Tier 3 prices: 300 gold below level 5, 3 gems from 5 up, and the limit message at
            // 10.
            if (loadyourlv.lv3aa <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 300; }
            if (loadyourlv.lv3aa >= 5 && loadyourlv.lv3aa <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 3;
            if (loadyourlv.lv3aa == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        //==============對刀3ab===================
        if (wepon_pic.shownowclicked == "3ab" && wepon_select.SWS3 == "3ab")
        {
            if (loadyourlv.lv3ab == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv3ab <= 9)
            {

                    loadyourlv.lv3ab += 1;
                    wepon_lvandpower.atklv3ab += 100;
                    // splv3ab grows by 7 per level, so a weapon taken from 0 to 10 gains 70.
                    wepon_lvandpower.splv3ab += 7;
                    PlayerPrefs.SetInt("lv3absave", loadyourlv.lv3ab);
                    PlayerPrefs.SetFloat("atklv3absave", wepon_lvandpower.atklv3ab);
                    PlayerPrefs.SetFloat("splv3absave", wepon_lvandpower.splv3ab);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 3 gems and 20 each of switem2, switem10 and switem12.
                if (gem >= 3 && switem2 >= 20 && switem10 >= 20 && switem12 >= 20 && loadyourlv.lv3ab >= 5 && loadyourlv.lv3ab <= 9)
                {

                    loadyourlv.lv3ab += 1;
                    wepon_lvandpower.atklv3ab += 100;
                    wepon_lvandpower.splv3ab += 7;
                    PlayerPrefs.SetInt("lv3absave", loadyourlv.lv3ab);
                    PlayerPrefs.SetFloat("atklv3absave", wepon_lvandpower.atklv3ab);
                    PlayerPrefs.SetFloat("splv3absave", wepon_lvandpower.splv3ab);
                    gem -= 3;
                    PlayerPrefs.SetInt("gem", gem);
                    switem2 -= 20;
                    switem10 -= 20;
                    switem12 -= 20;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem2 + " / " + switem2need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = "";

                }
                // Gold path: 300 gold plus the same 20/20/20 materials, only while the level is
                // below 5.
                if (goldandmoney >= 300 && switem2 >= 20 && switem10 >= 20 && switem12 >= 20 && loadyourlv.lv3ab < 5)
                {

                    loadyourlv.lv3ab += 1;
                    wepon_lvandpower.atklv3ab += 100;
                    wepon_lvandpower.splv3ab += 7;
                    PlayerPrefs.SetInt("lv3absave", loadyourlv.lv3ab);
                    PlayerPrefs.SetFloat("atklv3absave", wepon_lvandpower.atklv3ab);
                    PlayerPrefs.SetFloat("splv3absave", wepon_lvandpower.splv3ab);
                    goldandmoney -= 300;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem2 -= 20;
                    switem10 -= 20;
                    switem12 -= 20;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem2 + " / " + switem2need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = "";

                }
            }
            // Same tier 3 label rules as 3aa.
            if (loadyourlv.lv3ab <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 300; }
            if (loadyourlv.lv3ab >= 5 && loadyourlv.lv3ab <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 3;
            if (loadyourlv.lv3ab == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        //==============對刀3ba===================
        if (wepon_pic.shownowclicked == "3ba" && wepon_select.SWS3 == "3ba")
        {
            if (loadyourlv.lv3ba == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv3ba <= 9)
            {

                    // 3ba raises the player's havehpadd on NinjaMovementScript by 0.1 per level
                    // instead of a wepon_lvandpower sp field, so ten levels add 1.0.
                    loadyourlv.lv3ba += 1;
                    wepon_lvandpower.atklv3ba += 100;
                    NinjaMovementScript.havehpadd += 0.1f;
                    PlayerPrefs.SetInt("lv3basave", loadyourlv.lv3ba);
                    PlayerPrefs.SetFloat("atklv3basave", wepon_lvandpower.atklv3ba);
                    // The hp bonus is saved under "splv3basave", not under a key named after
                    // havehpadd; code that loads it has to use this key.
                    PlayerPrefs.SetFloat("splv3basave", NinjaMovementScript.havehpadd);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 3 gems, 20 of switem9, and 10 each of switem10, switem11 and
                // switem12.
                if (gem >= 3 && switem9 >= 20 && switem10 >= 10 && switem11 >= 10 && switem12 >= 10 && loadyourlv.lv3ba >= 5 && loadyourlv.lv3ba <= 9)
                {

                    loadyourlv.lv3ba += 1;
                    wepon_lvandpower.atklv3ba += 100;
                    NinjaMovementScript.havehpadd += 0.1f;
                    PlayerPrefs.SetInt("lv3basave", loadyourlv.lv3ba);
                    PlayerPrefs.SetFloat("atklv3basave", wepon_lvandpower.atklv3ba);
                    PlayerPrefs.SetFloat("splv3basave", NinjaMovementScript.havehpadd);
                    gem -= 3;
                    PlayerPrefs.SetInt("gem", gem);
                    switem9 -= 20;
                    switem10 -= 10;
                    switem11 -= 10;
                    switem12 -= 10;
                    bwepon.savetheswdata();
                    // Four materials fill all four text slots, so none is cleared.
                    wrponpicscript.it1.text = switem9 + " / " + switem9need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem11 + " / " + switem11need;
                    wrponpicscript.it4.text = switem12 + " / " + switem12need;

                }
                // Gold path: 300 gold plus the same four materials, while the level is below 5.
                if (goldandmoney >= 300 && switem9 >= 20 && switem10 >= 10 && switem11 >= 10 && switem12 >= 10 && loadyourlv.lv3ba < 5)
                {

                    loadyourlv.lv3ba += 1;
                    wepon_lvandpower.atklv3ba += 100;
                    NinjaMovementScript.havehpadd += 0.1f;
                    PlayerPrefs.SetInt("lv3basave", loadyourlv.lv3ba);
                    PlayerPrefs.SetFloat("atklv3basave", wepon_lvandpower.atklv3ba);
                    PlayerPrefs.SetFloat("splv3basave", NinjaMovementScript.havehpadd);
                    goldandmoney -= 300;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem9 -= 20;
                    switem10 -= 10;
                    switem11 -= 10;
                    switem12 -= 10;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem9 + " / " + switem9need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem11 + " / " + switem11need;
                    wrponpicscript.it4.text = switem12 + " / " + switem12need;

                }
            }
            // Same tier 3 label rules.
            if (loadyourlv.lv3ba <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 300; }
            if (loadyourlv.lv3ba >= 5 && loadyourlv.lv3ba <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 3;
            if (loadyourlv.lv3ba == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        //==============對刀3bb===================
        if (wepon_pic.shownowclicked == "3bb" && wepon_select.SWS3 == "3bb")
        {
            if (loadyourlv.lv3bb == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv3bb <= 9)


            {

                    loadyourlv.lv3bb += 1;
                    wepon_lvandpower.atklv3bb += 150;
                    // 3bb adds to basicattackADD_I2, a bonus separate from the tier 2
                    // basicattackADD_I, and saves it under its own key.
                    attackzone.basicattackADD_I2 += 0.01f;
                    PlayerPrefs.SetInt("lv3bbsave", loadyourlv.lv3bb);
                    PlayerPrefs.SetFloat("atklv3bbsave", wepon_lvandpower.atklv3bb);
                    PlayerPrefs.SetFloat("basicattackADD_I2tempsave", attackzone.basicattackADD_I2);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 3 gems and 30 each of switem8 and switem12.
                if (gem >= 3 && switem8 >= 30 && switem12 >= 30 && loadyourlv.lv3bb >= 5 && loadyourlv.lv3bb <= 9)
                {

                    loadyourlv.lv3bb += 1;
                    wepon_lvandpower.atklv3bb += 150;
                    attackzone.basicattackADD_I2 += 0.01f;
                    PlayerPrefs.SetInt("lv3bbsave", loadyourlv.lv3bb);
                    PlayerPrefs.SetFloat("atklv3bbsave", wepon_lvandpower.atklv3bb);
                    PlayerPrefs.SetFloat("basicattackADD_I2tempsave", attackzone.basicattackADD_I2);
                    gem -= 3;
                    PlayerPrefs.SetInt("gem", gem);
                    switem8 -= 30;
                    switem12 -= 30;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem12 + " / " + switem12need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
                // Gold path: 300 gold and the same 30/30 materials, while the level is below 5.
                if (goldandmoney >= 300 && switem8 >= 30 && switem12 >= 30 && loadyourlv.lv3bb < 5)
                {

                    loadyourlv.lv3bb += 1;
                    wepon_lvandpower.atklv3bb += 150;
                    attackzone.basicattackADD_I2 += 0.01f;
                    PlayerPrefs.SetInt("lv3bbsave", loadyourlv.lv3bb);
                    PlayerPrefs.SetFloat("atklv3bbsave", wepon_lvandpower.atklv3bb);
                    PlayerPrefs.SetFloat("basicattackADD_I2tempsave", attackzone.basicattackADD_I2);
                    goldandmoney -= 300;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem8 -= 30;
                    switem12 -= 30;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem12 + " / " + switem12need;
                    wrponpicscript.it3.text = "";
                    wrponpicscript.it4.text = "";

                }
            }
                // Same tier 3 label rules.
                if (loadyourlv.lv3bb <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 300; }
                if (loadyourlv.lv3bb >= 5 && loadyourlv.lv3bb <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 3;
                if (loadyourlv.lv3bb == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        ////==============對刀4aa===================
        if (wepon_pic.shownowclicked == "4aa" && wepon_select.SWS4 == "4aa")
        {
            if (loadyourlv.lv4aa == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv4aa <= 9)
            {

                    loadyourlv.lv4aa += 1;
                    wepon_lvandpower.atklv4aa += 100;
                    // splv4aa grows in small steps of 0.001, so ten levels add only about 0.01. As
                    // a float the sum may not be exactly 0.01.
                    wepon_lvandpower.splv4aa += 0.001f;
                    PlayerPrefs.SetInt("lv4aasave", loadyourlv.lv4aa);
                    PlayerPrefs.SetFloat("atklv4aasave", wepon_lvandpower.atklv4aa);
                    PlayerPrefs.SetFloat("splv4aasave", wepon_lvandpower.splv4aa);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {
            // Levels 5 to 9 cost 4 gems and 30 each of switem7, switem12 and switem13.
            if(gem >= 4 && switem7 >= 30 && switem12 >= 30 && switem13 >= 30 && loadyourlv.lv4aa >= 5 && loadyourlv.lv4aa <= 9)
            {

                loadyourlv.lv4aa += 1;
                wepon_lvandpower.atklv4aa += 100;
                wepon_lvandpower.splv4aa += 0.001f;
                PlayerPrefs.SetInt("lv4aasave", loadyourlv.lv4aa);
                PlayerPrefs.SetFloat("atklv4aasave", wepon_lvandpower.atklv4aa);
                PlayerPrefs.SetFloat("splv4aasave", wepon_lvandpower.splv4aa);
                gem -= 4;
                PlayerPrefs.SetInt("gem", gem);
                switem7 -= 30;
                switem12 -= 30;
                switem13 -= 30;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem7 + " / " + switem7need;
                wrponpicscript.it2.text = switem12 + " / " + switem12need;
                wrponpicscript.it3.text = switem13 + " / " + switem13need;
                wrponpicscript.it4.text = "";

            }
            // Gold path: 400 gold plus the same materials, while the level is below 5.
            if(goldandmoney >= 400 && switem7 >= 30 && switem12 >= 30 && switem13 >= 30 && loadyourlv.lv4aa < 5)
            {

                loadyourlv.lv4aa += 1;
                wepon_lvandpower.atklv4aa += 100;
                wepon_lvandpower.splv4aa += 0.001f;
                PlayerPrefs.SetInt("lv4aasave", loadyourlv.lv4aa);
                PlayerPrefs.SetFloat("atklv4aasave", wepon_lvandpower.atklv4aa);
                PlayerPrefs.SetFloat("splv4aasave", wepon_lvandpower.splv4aa);
                goldandmoney -= 400;
                PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                switem7 -= 30;
                switem12 -= 30;
                switem13 -= 30;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem7 + " / " + switem7need;
                wrponpicscript.it2.text = switem12 + " / " + switem12need;
                wrponpicscript.it3.text = switem13 + " / " + switem13need;
                wrponpicscript.it4.text = "";

            }
            }
            // Tier 4 prices: 400 gold below level 5, then 4 gems, and the limit message at 10.
            if (loadyourlv.lv4aa <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 400; }
            if (loadyourlv.lv4aa >= 5 && loadyourlv.lv4aa <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 4;
            if (loadyourlv.lv4aa == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        ////==============對刀4ab===================
        if (wepon_pic.shownowclicked == "4ab" && wepon_select.SWS4 == "4ab")
        {
            if (loadyourlv.lv4ab == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv4ab <= 9)
            {

                    loadyourlv.lv4ab += 1;
                    wepon_lvandpower.atklv4ab += 100;
                    // splv4ab grows by 0.5 per level, 5.0 after ten levels.
                    wepon_lvandpower.splv4ab += 0.5f;
                    PlayerPrefs.SetInt("lv4absave", loadyourlv.lv4ab);
                    PlayerPrefs.SetFloat("atklv4absave", wepon_lvandpower.atklv4ab);
                    PlayerPrefs.SetFloat("splv4absave", wepon_lvandpower.splv4ab);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 4 gems, 30 of switem3, 20 of switem10, 30 of switem12 and 10
                // of switem13.
                if (gem >= 4 && switem3 >= 30 && switem10 >= 20 && switem12 >= 30 && switem13 >= 10 && loadyourlv.lv4ab >= 5 && loadyourlv.lv4ab <= 9)
                {

                    loadyourlv.lv4ab += 1;
                    wepon_lvandpower.atklv4ab += 100;
                    wepon_lvandpower.splv4ab += 0.5f;
                    PlayerPrefs.SetInt("lv4absave", loadyourlv.lv4ab);
                    PlayerPrefs.SetFloat("atklv4absave", wepon_lvandpower.atklv4ab);
                    PlayerPrefs.SetFloat("splv4absave", wepon_lvandpower.splv4ab);
                    gem -= 4;
                    PlayerPrefs.SetInt("gem", gem);
                    switem3 -= 30;
                    switem10 -= 20;
                    switem12 -= 30;
                    switem13 -= 10;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem3 + " / " + switem3need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = switem13 + " / " + switem13need;

                }
                // Gold path: 400 gold and the same four materials, while the level is below 5.
                if (goldandmoney >= 400 && switem3 >= 30 && switem10 >= 20 && switem12 >= 30 && switem13 >= 10 && loadyourlv.lv4ab < 5)
                {

                    loadyourlv.lv4ab += 1;
                    wepon_lvandpower.atklv4ab += 100;
                    wepon_lvandpower.splv4ab += 0.5f;
                    PlayerPrefs.SetInt("lv4absave", loadyourlv.lv4ab);
                    PlayerPrefs.SetFloat("atklv4absave", wepon_lvandpower.atklv4ab);
                    PlayerPrefs.SetFloat("splv4absave", wepon_lvandpower.splv4ab);
                    goldandmoney -= 400;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem3 -= 30;
                    switem10 -= 20;
                    switem12 -= 30;
                    switem13 -= 10;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem3 + " / " + switem3need;
                    wrponpicscript.it2.text = switem10 + " / " + switem10need;
                    wrponpicscript.it3.text = switem12 + " / " + switem12need;
                    wrponpicscript.it4.text = switem13 + " / " + switem13need;

                }
            }
                // Same tier 4 label rules as 4aa.
                if (loadyourlv.lv4ab <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 400; }
                if (loadyourlv.lv4ab >= 5 && loadyourlv.lv4ab <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 4;
                if (loadyourlv.lv4ab == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        //==============對刀4ba===================
        if (wepon_pic.shownowclicked == "4ba" && wepon_select.SWS4 == "4ba")
        {
            if (loadyourlv.lv4ba == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv4ba <= 9)
            {

                    loadyourlv.lv4ba += 1;
                    wepon_lvandpower.atklv4ba += 100;
                    // splv4ba rises by 1 per level.
                    wepon_lvandpower.splv4ba += 1;
                    PlayerPrefs.SetInt("lv4basave", loadyourlv.lv4ba);
                    PlayerPrefs.SetFloat("atklv4basave", wepon_lvandpower.atklv4ba);
                    PlayerPrefs.SetFloat("splv4basave", wepon_lvandpower.splv4ba);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {
            // Levels 5 to 9 cost 4 gems, 30 of switem6, 10 of switem11, 25 of switem12 and 20 of
            // switem13.
            if (gem >= 4 && switem6 >= 30 && switem11 >= 10 && switem12 >= 25 && switem13 >= 20 && loadyourlv.lv4ba >= 5 && loadyourlv.lv4ba <= 9)
            {

                loadyourlv.lv4ba += 1;
                wepon_lvandpower.atklv4ba += 100;
                wepon_lvandpower.splv4ba += 1;
                PlayerPrefs.SetInt("lv4basave", loadyourlv.lv4ba);
                PlayerPrefs.SetFloat("atklv4basave", wepon_lvandpower.atklv4ba);
                PlayerPrefs.SetFloat("splv4basave", wepon_lvandpower.splv4ba);
                gem -= 4;
                PlayerPrefs.SetInt("gem", gem);
                switem6 -= 30;
                switem11 -= 10;
                switem12 -= 25;
                switem13 -= 20;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem6 + " / " + switem6need;
                wrponpicscript.it2.text = switem11 + " / " + switem11need;
                wrponpicscript.it3.text = switem12 + " / " + switem12need;
                wrponpicscript.it4.text = switem13 + " / " + switem13need;

            }
            // Gold path: 400 gold with the same materials, while the level is below 5.
            if(goldandmoney >= 400 && switem6 >= 30 && switem11 >= 10 && switem12 >= 25 && switem13 >= 20 && loadyourlv.lv4ba < 5)
            {

                loadyourlv.lv4ba += 1;
                wepon_lvandpower.atklv4ba += 100;
                wepon_lvandpower.splv4ba += 1;
                PlayerPrefs.SetInt("lv4basave", loadyourlv.lv4ba);
                PlayerPrefs.SetFloat("atklv4basave", wepon_lvandpower.atklv4ba);
                PlayerPrefs.SetFloat("splv4basave", wepon_lvandpower.splv4ba);
                goldandmoney -= 400;
                PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                switem6 -= 30;
                switem11 -= 10;
                switem12 -= 25;
                switem13 -= 20;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem6 + " / " + switem6need;
                wrponpicscript.it2.text = switem11 + " / " + switem11need;
                wrponpicscript.it3.text = switem12 + " / " + switem12need;
                wrponpicscript.it4.text = switem13 + " / " + switem13need;

            }
            }
            // Same tier 4 label rules.
            if (loadyourlv.lv4ba <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 400; }
            if (loadyourlv.lv4ba >= 5 && loadyourlv.lv4ba <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 4;
            if (loadyourlv.lv4ba == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        ////==============對刀4bb===================
        if (wepon_pic.shownowclicked == "4bb" && wepon_select.SWS4 == "4bb")
        {
            if (loadyourlv.lv4bb == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv4bb <= 9)
            {

                    loadyourlv.lv4bb += 1;
                    wepon_lvandpower.atklv4bb += 150;
                    // 4bb feeds a third attack bonus, basicattackADD_I3, at 0.01 per level beside
                    // 150 attack, and stores it under its own key.
                    attackzone.basicattackADD_I3 += 0.01f;
                    PlayerPrefs.SetInt("lv4bbsave", loadyourlv.lv4bb);
                    PlayerPrefs.SetFloat("atklv4bbsave", wepon_lvandpower.atklv4bb);
                    PlayerPrefs.SetFloat("basicattackADD_I3tempsave", attackzone.basicattackADD_I3);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 4 gems, 40 of switem8, 30 of switem11 and 5 of switem13.
                if (gem >= 4 && switem8 >= 40 && switem11 >= 30 && switem13 >= 5 && loadyourlv.lv4bb >= 5 && loadyourlv.lv4bb <= 9)
                {

                    loadyourlv.lv4bb += 1;
                    wepon_lvandpower.atklv4bb += 150;
                    attackzone.basicattackADD_I3 += 0.01f;
                    PlayerPrefs.SetInt("lv4bbsave", loadyourlv.lv4bb);
                    PlayerPrefs.SetFloat("atklv4bbsave", wepon_lvandpower.atklv4bb);
                    PlayerPrefs.SetFloat("basicattackADD_I3tempsave", attackzone.basicattackADD_I3);
                    gem -= 4;
                    PlayerPrefs.SetInt("gem", gem);
                    switem8 -= 40;
                    switem11 -= 30;
                    switem13 -= 5;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = switem13 + " / " + switem13need;
                    wrponpicscript.it4.text = "";

                }
                // Gold path: 400 gold and the same three materials, while the level is below 5.
                if (goldandmoney >= 400 && switem8 >= 40 && switem11 >= 30 && switem13 >= 5 && loadyourlv.lv4bb < 5)
                {

                    loadyourlv.lv4bb += 1;
                    wepon_lvandpower.atklv4bb += 150;
                    attackzone.basicattackADD_I3 += 0.01f;
                    PlayerPrefs.SetInt("lv4bbsave", loadyourlv.lv4bb);
                    PlayerPrefs.SetFloat("atklv4bbsave", wepon_lvandpower.atklv4bb);
                    PlayerPrefs.SetFloat("basicattackADD_I3tempsave", attackzone.basicattackADD_I3);
                    goldandmoney -= 400;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem8 -= 40;
                    switem11 -= 30;
                    switem13 -= 5;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem8 + " / " + switem8need;
                    wrponpicscript.it2.text = switem11 + " / " + switem11need;
                    wrponpicscript.it3.text = switem13 + " / " + switem13need;
                    wrponpicscript.it4.text = "";

                }
            }
            // Same tier 4 label rules.
            if (loadyourlv.lv4bb <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 400; }
            if (loadyourlv.lv4bb >= 5 && loadyourlv.lv4bb <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 4;
            if (loadyourlv.lv4bb == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        ////==============對刀5a===================
        if (wepon_pic.shownowclicked == "5a" && wepon_select.SWS5 == "5a")
        {
            if (loadyourlv.lv5a == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if(clicktofree && loadyourlv.lv5a <= 9) 
            { 

                    loadyourlv.lv5a += 1;
                    wepon_lvandpower.atklv5a += 100;
                    // splv5a rises by 20 per level, so ten levels add 200.
                    wepon_lvandpower.splv5a += 20;
                    PlayerPrefs.SetInt("lv5asave", loadyourlv.lv5a);
                    PlayerPrefs.SetFloat("atklv5asave", wepon_lvandpower.atklv5a);
                    PlayerPrefs.SetFloat("splv5asave", wepon_lvandpower.splv5a);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {

                // Levels 5 to 9 cost 5 gems, 50 of switem5, 15 of switem12 and 40 each of switem13
                // and switem14.
                if (gem >= 5 && switem5 >= 50 && switem12 >= 15 && switem13 >= 40 && switem14 >= 40 && loadyourlv.lv5a >= 5 && loadyourlv.lv5a <= 9)
                {

                    loadyourlv.lv5a += 1;
                    wepon_lvandpower.atklv5a += 100;
                    wepon_lvandpower.splv5a += 20;
                    PlayerPrefs.SetInt("lv5asave", loadyourlv.lv5a);
                    PlayerPrefs.SetFloat("atklv5asave", wepon_lvandpower.atklv5a);
                    PlayerPrefs.SetFloat("splv5asave", wepon_lvandpower.splv5a);
                    gem -= 5;
                    PlayerPrefs.SetInt("gem", gem);
                    switem5 -= 50;
                    switem12 -= 15;
                    switem13 -= 40;
                    switem14 -= 40;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem5 + " / " + switem5need;
                    wrponpicscript.it2.text = switem12 + " / " + switem12need;
                    wrponpicscript.it3.text = switem13 + " / " + switem13need;
                    wrponpicscript.it4.text = switem14 + " / " + switem14need;

                }
                // Gold path: 500 gold plus the same four materials, while the level is below 5.
                if (goldandmoney >= 500 && switem5 >= 50 && switem12 >= 15 && switem13 >= 40 && switem14 >= 40 && loadyourlv.lv5a < 5)
                {

                    loadyourlv.lv5a += 1;
                    wepon_lvandpower.atklv5a += 100;
                    wepon_lvandpower.splv5a += 20;
                    PlayerPrefs.SetInt("lv5asave", loadyourlv.lv5a);
                    PlayerPrefs.SetFloat("atklv5asave", wepon_lvandpower.atklv5a);
                    PlayerPrefs.SetFloat("splv5asave", wepon_lvandpower.splv5a);
                    goldandmoney -= 500;
                    PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                    switem5 -= 50;
                    switem12 -= 15;
                    switem13 -= 40;
                    switem14 -= 40;
                    bwepon.savetheswdata();
                    wrponpicscript.it1.text = switem5 + " / " + switem5need;
                    wrponpicscript.it2.text = switem12 + " / " + switem12need;
                    wrponpicscript.it3.text = switem13 + " / " + switem13need;
                    wrponpicscript.it4.text = switem14 + " / " + switem14need;

                }
            }
                // Tier 5 prices: 500 gold below level 5, then 5 gems, and the limit message at 10.
                if (loadyourlv.lv5a <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 500; }
                if (loadyourlv.lv5a >= 5 && loadyourlv.lv5a <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 5;
                if (loadyourlv.lv5a == 10) wrponpicscript.moneytext.text = "此武器已到達極限";


        }

        ////==============對刀5b===================
        if (wepon_pic.shownowclicked == "5b" && wepon_select.SWS5 == "5b")
        {
            if (loadyourlv.lv5b == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
            if (clicktofree && loadyourlv.lv5b <= 9)
            {

                    loadyourlv.lv5b += 1;
                    wepon_lvandpower.atklv5b += 100;
                    // Unlike every other weapon, this stat goes down: 8 per level, so ten levels
                    // lower it by 80.
                    wepon_lvandpower.splv5b -= 8;
                    PlayerPrefs.SetInt("lv5bsave", loadyourlv.lv5b);
                    PlayerPrefs.SetFloat("atklv5bsave", wepon_lvandpower.atklv5b);
                    // Saved with SetInt, so splv5b is an integer, unlike the sp values of the
                    // other weapons saved with SetFloat. Reading it back needs GetInt on this key.
                    PlayerPrefs.SetInt("splv5bsave", wepon_lvandpower.splv5b);
                    bwepon.savetheswdata();
            }
            if (clicktofree == false)
            {
            // Levels 5 to 9 cost 5 gems, 50 of switem4, 20 of switem11 and 40 each of switem13 and
            // switem14.
            if(gem >= 5 && switem4 >= 50 && switem11 >= 20 && switem13 >= 40 && switem14 >= 40 && loadyourlv.lv5b >= 5 && loadyourlv.lv5b <= 9)
            {

                loadyourlv.lv5b += 1;
                wepon_lvandpower.atklv5b += 100;
                wepon_lvandpower.splv5b -= 8;
                PlayerPrefs.SetInt("lv5bsave", loadyourlv.lv5b);
                PlayerPrefs.SetFloat("atklv5bsave", wepon_lvandpower.atklv5b);
                PlayerPrefs.SetInt("splv5bsave", wepon_lvandpower.splv5b);
                gem -= 5;
                PlayerPrefs.SetInt("gem", gem);
                switem4 -= 50;
                switem11 -= 20;
                switem13 -= 40;
                switem14 -= 40;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem4 + " / " + switem4need;
                wrponpicscript.it2.text = switem11 + " / " + switem11need;
                wrponpicscript.it3.text = switem13 + " / " + switem13need;
                wrponpicscript.it4.text = switem14 + " / " + switem14need;

            }
            // Gold path: 500 gold with the same materials, while the level is below 5.
            if(goldandmoney >= 500 && switem4 >= 50 && switem11 >= 20 && switem13 >= 40 && switem14 >= 40 && loadyourlv.lv5b < 5)
            {

                loadyourlv.lv5b += 1;
                wepon_lvandpower.atklv5b += 100;
                wepon_lvandpower.splv5b -= 8;
                PlayerPrefs.SetInt("lv5bsave", loadyourlv.lv5b);
                PlayerPrefs.SetFloat("atklv5bsave", wepon_lvandpower.atklv5b);
                PlayerPrefs.SetInt("splv5bsave", wepon_lvandpower.splv5b);
                goldandmoney -= 500;
                PlayerPrefs.SetInt("savegoldandmoney", goldandmoney);
                switem4 -= 50;
                switem11 -= 20;
                switem13 -= 40;
                switem14 -= 40;
                bwepon.savetheswdata();
                wrponpicscript.it1.text = switem4 + " / " + switem4need;
                wrponpicscript.it2.text = switem11 + " / " + switem11need;
                wrponpicscript.it3.text = switem13 + " / " + switem13need;
                wrponpicscript.it4.text = switem14 + " / " + switem14need;

            }
            }
            // Same tier 5 label rules as 5a.
            if (loadyourlv.lv5b <= 4) {  wrponpicscript.moneytext.text = "金幣 : " + 500; }
            if (loadyourlv.lv5b >= 5 && loadyourlv.lv5b <= 10) wrponpicscript.moneytext.text = "鑽石 : " + 5;
            if (loadyourlv.lv5b == 10) wrponpicscript.moneytext.text = "此武器已到達極限";
        }

        ////==============對刀6===================  //尚未對應到商店道具
        if (wepon_pic.shownowclicked == "6" && wepon_select.SWS6 == "6")
        {

            // Weapons 6, 6a and 6b have no currency, material or level condition and ignore
            // clicktofree. Each press adds one level, 100 attack and 1 sp and saves them, with no
            // label, material text or bwepon.savetheswdata update.
            loadyourlv.lv6 += 1;
            wepon_lvandpower.atklv6 += 100;
            wepon_lvandpower.splv6 += 1;
            PlayerPrefs.SetInt("lv6save", loadyourlv.lv6);
            PlayerPrefs.SetFloat("atklv6save", wepon_lvandpower.atklv6);
            PlayerPrefs.SetFloat("splv6save", wepon_lvandpower.splv6);
        }

        ////==============對刀6a===================
        if (wepon_pic.shownowclicked == "6a" && wepon_select.SWS6 == "6a")
        {
            // Same unconditional upgrade for 6a, under its own keys.
            loadyourlv.lv6a += 1;
            wepon_lvandpower.atklv6a += 100;
            wepon_lvandpower.splv6a += 1;
            PlayerPrefs.SetInt("lv6asave", loadyourlv.lv6a);
            PlayerPrefs.SetFloat("atklv6asave", wepon_lvandpower.atklv6a);
            PlayerPrefs.SetFloat("splv6asave", wepon_lvandpower.splv6a);
        }

        ////==============對刀6b===================
        if (wepon_pic.shownowclicked == "6b" && wepon_select.SWS6 == "6b")
        {

            // Same unconditional upgrade for 6b, under its own keys.
            loadyourlv.lv6b += 1;
            wepon_lvandpower.atklv6b += 100;
            wepon_lvandpower.splv6b += 1;
            PlayerPrefs.SetInt("lv6bsave", loadyourlv.lv6b);
            PlayerPrefs.SetFloat("atklv6bsave", wepon_lvandpower.atklv6b);
            PlayerPrefs.SetFloat("splv6bsave", wepon_lvandpower.splv6b);
        }

//==================以上是對武器的物件應以及修改==============

        savetheswdata();

        // This runs after the material counts are saved, on every press made while the free flag
        // is set. That includes a press where no weapon block matched or the weapon was already at
        // 10, so the free upgrade is used up either way.
        if (clicktofree)
        {
            // SendMessage calls a method named ShowAd on the components of thisisads, passing an
            // empty string. With the default options Unity logs an error if no component has such
            // a method.
            thisisads.SendMessage("ShowAd", "");
            // Restores the normal look that Start changed for the free press: white button, hidden
            // gifts and the normal caption.
            uplvbtn.color = new Color(1f, 1f, 1f, 1);
            leftgift.SetActive(false);
            rightgift.SetActive(false);
            uplvtxt.text = "升級";
            // Cleared last, so the next press takes the paid paths until a new Start roll makes a
            // press free again.
            clicktofree = false;
        }
        // Set on every press, whether or not anything was upgraded.
        soundcontrol.letplaysound3 = true;
    }
    /// <summary>
    /// Writes the static material counts switem1 to switem14 to PlayerPrefs under keys equal to
    /// their field names. clicktouplv calls it at the end of every press, after all weapon blocks
    /// have changed the counts.
    /// </summary>
    public void savetheswdata()//以下是儲存商店道具
    {
        PlayerPrefs.SetInt("switem1", switem1);
        PlayerPrefs.SetInt("switem2", switem2);
        PlayerPrefs.SetInt("switem3", switem3);
        PlayerPrefs.SetInt("switem4", switem4);
        PlayerPrefs.SetInt("switem5", switem5);
        PlayerPrefs.SetInt("switem6", switem6);
        PlayerPrefs.SetInt("switem7", switem7);
        PlayerPrefs.SetInt("switem8", switem8);
        PlayerPrefs.SetInt("switem9", switem9);
        PlayerPrefs.SetInt("switem10", switem10);
        PlayerPrefs.SetInt("switem11", switem11);
        PlayerPrefs.SetInt("switem12", switem12);
        PlayerPrefs.SetInt("switem13", switem13);
        PlayerPrefs.SetInt("switem14", switem14);
    }
}
