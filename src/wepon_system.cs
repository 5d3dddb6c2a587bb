/*
 * Loads saved player progress from PlayerPrefs when the object wakes. Each saved value goes into a
 * static field of this class and is then copied into static fields of other classes (shop
 * currency, selected weapons, weapon power, special skills, basic attack), or into instance fields
 * of the two components assigned in the inspector. Keys that are missing give the stated default,
 * or 0, 0f or the library default string when none is stated. The work runs in Awake, so code in
 * Start or later sees loaded values. Other scripts' Awake methods may run before or after this
 * one.
 */
using UnityEngine;

/// <summary>
/// Holds static copies of the saved values, so other code can read them without going back to
/// PlayerPrefs.
/// </summary>
public class wepon_system : MonoBehaviour {

    /// <summary>
    /// Awake writes to this component directly, so it must be assigned in the inspector, or Awake
    /// throws a NullReferenceException when it reaches the level block.
    /// </summary>
    public wepon_lvandpower wlp;
    /// <summary>
    /// Awake needs this too, and uses it before wlp, for the sword unlock flags.
    /// </summary>
    public buy_wepon bw;

    /// <summary>
    /// Set from keys with the same names; each is 0 when nothing is saved.
    /// </summary>
    public static int have2wepon;
    public static int have3wepon;
    public static int have4wepon;
    public static int have5wepon;
    public static int have6wepon;

    public static int firstgame = 0;

    /// <summary>
    /// Level values for each weapon branch. lv1 defaults to 1 and every other level to 0, so a
    /// fresh save starts with the first weapon at level 1.
    /// </summary>
    public static int lv1save;
    public static int lv2asave;
    public static int lv2bsave;
    public static int lv3aasave;
    public static int lv3absave;
    public static int lv3basave;
    public static int lv3bbsave;
    public static int lv4aasave;
    public static int lv4absave;
    public static int lv4basave;
    public static int lv4bbsave;
    public static int lv5asave;
    public static int lv5bsave;
    public static int lv6save;
    public static int lv6asave;
    public static int lv6bsave;
    //dps显示
    public static float atklv1save;
    public static float atklv2asave;
    public static float atklv2bsave;
    public static float atklv3aasave;
    public static float atklv3absave;
    public static float atklv3basave;
    public static float atklv3bbsave;
    public static float atklv4aasave;
    public static float atklv4absave;
    public static float atklv4basave;
    public static float atklv4bbsave;
    public static float atklv5asave;
    public static float atklv5bsave;
    public static float atklv6save;
    public static float atklv6asave;
    public static float atklv6bsave;
    public static float totalatksave;
    //特殊技能的数值
    public static float splv2asave;
    public static float splv2bsave;
    public static float splv3aasave;
    public static float splv3absave;
    public static float splv3basave;
    public static float splv3bbsave;
    public static float splv4aasave;
    public static float splv4absave;
    public static float splv4basave;
    public static float splv4bbsave;
    public static float splv5asave;
    /// <summary>
    /// This one is an int, read with GetInt, unlike the float skill values around it.
    /// </summary>
    public static int splv5bsave;
    public static float splv6save;
    public static float splv6asave;
    public static float splv6bsave;

    //额外攻击加持装备效果
    public static float basicattackADD_Itempsave;
    public static float basicattackADD_I2tempsave;
    public static float basicattackADD_I3tempsave;

    public static float basicattackplussave;


    /// <summary>
    /// Unlock flags stored as integers; Awake turns them into bools on wepon_select.
    /// </summary>
    public static int active2save;
    public static int active3save;
    public static int active4save;
    public static int active5save;
    public static int active6save;

    /// <summary>
    /// Sword unlock flags stored as integers; Awake turns them into bools on bw.
    /// </summary>
    public static int swordlvtwosave;
    public static int swordlvthreesave;
    public static int swordlvfoursave;
    public static int swordlvfivesave;
    public static int swordlvsixsave;

    private void Awake()
    {
        // Defaults to 0 when the key has never been saved.
        wepon_clickuplv.savefirstshop = PlayerPrefs.GetInt("savefirstshop", 0);

        // A fresh save starts with 1000 gold and 5 gems.
        wepon_clickuplv.goldandmoney = PlayerPrefs.GetInt("savegoldandmoney", 1000);
        wepon_clickuplv.gem = PlayerPrefs.GetInt("gem", 5);

        // Only the first slot has an explicit default ("1"). The other slots use the library
        // default when their key is missing.
        wepon_select.SWS = PlayerPrefs.GetString("SWS","1");//在此把物件存在的那个值导出来并赋值！
        wepon_select.SWS2 = PlayerPrefs.GetString("SWS2");
        wepon_select.SWS3 = PlayerPrefs.GetString("SWS3");
        wepon_select.SWS4 = PlayerPrefs.GetString("SWS4");
        wepon_select.SWS5 = PlayerPrefs.GetString("SWS5");
        wepon_select.SWS6 = PlayerPrefs.GetString("SWS6");


        // Only slots two to five are loaded here.
        swordlvtwosave = PlayerPrefs.GetInt("swordlvtwo", 0);
        swordlvthreesave = PlayerPrefs.GetInt("swordlvthree", 0);
        swordlvfoursave = PlayerPrefs.GetInt("swordlvfour", 0);
        swordlvfivesave = PlayerPrefs.GetInt("swordlvfive", 0);
        //暂时存储静态变量
        if (swordlvtwosave == 1) { bw.swordlvtwo = true; }
        if (swordlvthreesave == 1) { bw.swordlvthree = true; }
        if (swordlvfoursave == 1) { bw.swordlvfour = true; }
        if (swordlvfivesave == 1) { bw.swordlvfive = true; }

        if (swordlvtwosave == 0) { bw.swordlvtwo = false; }
        if (swordlvthreesave == 0) { bw.swordlvthree = false; }
        if (swordlvfoursave == 0) { bw.swordlvfour = false; }
        if (swordlvfivesave == 0) { bw.swordlvfive = false; }


        // active2 passes 0 as its default explicitly. active3 to active5 get 0 from GetInt anyway,
        // so all four behave the same.
        active2save = PlayerPrefs.GetInt("active2", 0);
        active3save = PlayerPrefs.GetInt("active3");
        active4save = PlayerPrefs.GetInt("active4");
        active5save = PlayerPrefs.GetInt("active5");
        // As with the sword flags, values other than 1 or 0 leave wepon_select's flag unchanged.
        if (active2save == 1) { wepon_select.active2 = true; }
        if (active2save == 0) { wepon_select.active2 = false; }
        if (active3save == 1) { wepon_select.active3 = true; }
        if (active3save == 0) { wepon_select.active3 = false; }
        if (active4save == 1) { wepon_select.active4 = true; }
        if (active4save == 0) { wepon_select.active4 = false; }
        if (active5save == 1) { wepon_select.active5 = true; }
        if (active5save == 0) { wepon_select.active5 = false; }



        firstgame = PlayerPrefs.GetInt("firstgame", 0);
        have2wepon = PlayerPrefs.GetInt("have2wepon");
        have3wepon = PlayerPrefs.GetInt("have3wepon");
        have4wepon = PlayerPrefs.GetInt("have4wepon");
        have5wepon = PlayerPrefs.GetInt("have5wepon");
        have6wepon = PlayerPrefs.GetInt("have6wepon");

        // Each attack value is read into this class's static field first, and then copied to the
        // static field of the same name on wepon_lvandpower.
        atklv1save = PlayerPrefs.GetFloat("atklv1save", 100);
        wepon_lvandpower.atklv1 = atklv1save;
        atklv2asave = PlayerPrefs.GetFloat("atklv2asave");
        wepon_lvandpower.atklv2a = atklv2asave;
        atklv2bsave = PlayerPrefs.GetFloat("atklv2bsave");
        wepon_lvandpower.atklv2b = atklv2bsave;

        atklv3aasave = PlayerPrefs.GetFloat("atklv3aasave");
        wepon_lvandpower.atklv3aa = atklv3aasave;
        atklv3absave = PlayerPrefs.GetFloat("atklv3absave");
        wepon_lvandpower.atklv3ab = atklv3absave;
        atklv3basave = PlayerPrefs.GetFloat("atklv3basave");
        wepon_lvandpower.atklv3ba = atklv3basave;
        atklv3bbsave = PlayerPrefs.GetFloat("atklv3bbsave");
        wepon_lvandpower.atklv3bb = atklv3bbsave;

        atklv4aasave = PlayerPrefs.GetFloat("atklv4aasave");
        wepon_lvandpower.atklv4aa = atklv4aasave;
        atklv4absave = PlayerPrefs.GetFloat("atklv4absave");
        wepon_lvandpower.atklv4ab = atklv4absave;
        atklv4basave = PlayerPrefs.GetFloat("atklv4basave");
        wepon_lvandpower.atklv4ba = atklv4basave;
        atklv4bbsave = PlayerPrefs.GetFloat("atklv4bbsave");
        wepon_lvandpower.atklv4bb = atklv4bbsave;

        atklv5asave = PlayerPrefs.GetFloat("atklv5asave");
        wepon_lvandpower.atklv5a = atklv5asave;
        atklv5bsave = PlayerPrefs.GetFloat("atklv5bsave");
        wepon_lvandpower.atklv5b = atklv5bsave;

        atklv6save = PlayerPrefs.GetFloat("atklv6save");
        wepon_lvandpower.atklv6 = atklv6save;
        atklv6asave = PlayerPrefs.GetFloat("atklv6asave");
        wepon_lvandpower.atklv6a = atklv6asave;
        atklv6bsave = PlayerPrefs.GetFloat("atklv6bsave");
        wepon_lvandpower.atklv6b = atklv6bsave;


        // Levels go into instance fields on the wlp component, not into statics, so they only
        // reach that one component.
        lv1save = PlayerPrefs.GetInt("lv1save", 1);
        wlp.lv1 = lv1save;
        lv2asave = PlayerPrefs.GetInt("lv2asave");
        wlp.lv2a = lv2asave;
        lv2bsave = PlayerPrefs.GetInt("lv2bsave");
        wlp.lv2b = lv2bsave;
        lv3aasave = PlayerPrefs.GetInt("lv3aasave");
        wlp.lv3aa = lv3aasave;
        lv3absave = PlayerPrefs.GetInt("lv3absave");
        wlp.lv3ab = lv3absave;
        lv3basave = PlayerPrefs.GetInt("lv3basave");
        wlp.lv3ba = lv3basave;
        lv3bbsave = PlayerPrefs.GetInt("lv3bbsave");
        wlp.lv3bb = lv3bbsave;
        lv4aasave = PlayerPrefs.GetInt("lv4aasave");
        wlp.lv4aa = lv4aasave;
        lv4absave = PlayerPrefs.GetInt("lv4absave");
        wlp.lv4ab = lv4absave;
        lv4basave = PlayerPrefs.GetInt("lv4basave");
        wlp.lv4ba = lv4basave;
        lv4bbsave = PlayerPrefs.GetInt("lv4bbsave");
        wlp.lv4bb = lv4bbsave;
        lv5asave = PlayerPrefs.GetInt("lv5asave");
        wlp.lv5a = lv5asave;
        lv5bsave = PlayerPrefs.GetInt("lv5bsave");
        wlp.lv5b = lv5bsave;
        lv6save = PlayerPrefs.GetInt("lv6save");
        wlp.lv6 = lv6save;
        lv6asave = PlayerPrefs.GetInt("lv6asave");
        wlp.lv6a = lv6asave;
        lv6bsave = PlayerPrefs.GetInt("lv6bsave");
        wlp.lv6b = lv6bsave;
        //特殊技
        splv2asave = PlayerPrefs.GetFloat("splv2asave", 1.1f);
        wepon_lvandpower.splv2a = splv2asave;
        splv2bsave = PlayerPrefs.GetFloat("splv2bsave", 1.1f);
        wepon_lvandpower.splv2b = splv2bsave;
        splv3aasave = PlayerPrefs.GetFloat("splv3aasave");
        wepon_lvandpower.splv3aa = splv3aasave;
        splv3absave = PlayerPrefs.GetFloat("splv3absave");
        wepon_lvandpower.splv3ab = splv3absave;
        // Unlike the other skills, this value goes to NinjaMovementScript.havehpadd, with a
        // default of 1.0.
        splv3basave = PlayerPrefs.GetFloat("splv3basave", 1.0f);
        NinjaMovementScript.havehpadd = splv3basave;
        splv3bbsave = PlayerPrefs.GetFloat("splv3bbsave");
        wepon_lvandpower.splv3bb = splv3bbsave;
        splv4aasave = PlayerPrefs.GetFloat("splv4aasave");
        wepon_lvandpower.splv4aa = splv4aasave;
        splv4absave = PlayerPrefs.GetFloat("splv4absave");
        wepon_lvandpower.splv4ab = splv4absave;
        splv4basave = PlayerPrefs.GetFloat("splv4basave");
        wepon_lvandpower.splv4ba = splv4basave;
        splv4bbsave = PlayerPrefs.GetFloat("splv4bbsave");
        wepon_lvandpower.splv4bb = splv4bbsave;
        splv5asave = PlayerPrefs.GetFloat("splv5asave", 20);
        wepon_lvandpower.splv5a = splv5asave;
        splv5bsave = PlayerPrefs.GetInt("splv5bsave", 100);
        wepon_lvandpower.splv5b = splv5bsave;
        splv6save = PlayerPrefs.GetFloat("splv6save");
        wepon_lvandpower.splv6 = splv6save;
        splv6asave = PlayerPrefs.GetFloat("splv6asave");
        wepon_lvandpower.splv6a = splv6asave;
        splv6bsave = PlayerPrefs.GetFloat("splv6bsave");
        wepon_lvandpower.splv6b = splv6bsave;
        //basic attack 
        basicattackplussave = PlayerPrefs.GetFloat("basicattackplussave", 1.0f);
        attackzone.basicattackplus = basicattackplussave;
        //basic attack装备加持
        basicattackADD_Itempsave = PlayerPrefs.GetFloat("basicattackADD_Itempsave", 1.0f);
        attackzone.basicattackADD_I = basicattackADD_Itempsave;
        basicattackADD_I2tempsave = PlayerPrefs.GetFloat("basicattackADD_I2tempsave", 1.0f);
        attackzone.basicattackADD_I2 = basicattackADD_I2tempsave;
        basicattackADD_I3tempsave = PlayerPrefs.GetFloat("basicattackADD_I3tempsave", 1.0f);
        attackzone.basicattackADD_I3 = basicattackADD_I3tempsave;


    }
    // Update is called once per frame
    void Update () {
		
	}
}
