/*
 * Restores the saved game into static fields of many classes when this object awakes, reading each
 * value from PlayerPrefs by key. The default passed to each Get call defines the state of a new
 * game. Keys read without a default yield 0, 0f or an empty string. Other scripts save under these
 * same keys: herostate.savethedata writes HP, redm, bluem, showhelp and addpoint, and
 * howlonggetmoney writes herolv, heroexp, heroexpfull and addpoint. A key renamed on only one side
 * silently returns the default. Update does nothing.
 */
using UnityEngine;

public class herostatesave : MonoBehaviour {

	/// <summary>
	/// Unity runs every Awake in a scene before any Start, so Start methods that read these statics
	/// see the loaded values. This code doesn't fix its order relative to other Awake methods.
	/// </summary>
	void Awake () {
        // Stage completion flags are read without a default, so an unfinished stage reads 0.
        changemap.finishlv1 = PlayerPrefs.GetInt("finishlv1");
        changemap.finishlv2 = PlayerPrefs.GetInt("finishlv2");
        changemap.finishlv3 = PlayerPrefs.GetInt("finishlv3");
        changemap.finishlv4 = PlayerPrefs.GetInt("finishlv4");

        NinjaMovementScript.SWA = PlayerPrefs.GetInt("SWA", 0);
        NinjaMovementScript.SWB = PlayerPrefs.GetInt("SWB", 0);
        NinjaMovementScript.SWC = PlayerPrefs.GetInt("SWC", 0);
        NinjaMovementScript.SWD = PlayerPrefs.GetInt("SWD", 0);
        NinjaMovementScript.havepower = PlayerPrefs.GetInt("havepower", 0);
        NinjaMovementScript.SWF = PlayerPrefs.GetInt("SWF", 0);
        NinjaMovementScript.havehp = PlayerPrefs.GetInt("havehp", 0);
        NinjaMovementScript.addfire = PlayerPrefs.GetInt("addfire", 0);
        // The multiplier is stored under the key splv3basave rather than a key named after the
        // field. herostate.Awake reads the same key. The default of 1.0 makes the hp bonus
        // herostate displays zero on a new game.
        NinjaMovementScript.havehpadd = PlayerPrefs.GetFloat("splv3basave", 1.0f);

        // Only the first weapon slot defaults to the string 1; the other five default to empty.
        wepon_select.SWS = PlayerPrefs.GetString("SWS", "1");
        wepon_select.SWS2 = PlayerPrefs.GetString("SWS2");
        wepon_select.SWS3 = PlayerPrefs.GetString("SWS3");
        wepon_select.SWS4 = PlayerPrefs.GetString("SWS4");
        wepon_select.SWS5 = PlayerPrefs.GetString("SWS5");
        wepon_select.SWS6 = PlayerPrefs.GetString("SWS6");

        // Sword level flags start at 0.
        wepon_system.swordlvtwosave = PlayerPrefs.GetInt("swordlvtwo", 0);
        wepon_system.swordlvthreesave = PlayerPrefs.GetInt("swordlvthree", 0);
        wepon_system.swordlvfoursave = PlayerPrefs.GetInt("swordlvfour", 0);
        wepon_system.swordlvfivesave = PlayerPrefs.GetInt("swordlvfive", 0);
        
        // Only atklv1 has a nonzero default, 100. Every other attack level reads 0f until it is
        // saved.
        wepon_lvandpower.atklv1 = PlayerPrefs.GetFloat("atklv1save", 100);
        wepon_lvandpower.atklv2a = PlayerPrefs.GetFloat("atklv2asave");
        wepon_lvandpower.atklv2b = PlayerPrefs.GetFloat("atklv2bsave");
        wepon_lvandpower.atklv3aa = PlayerPrefs.GetFloat("atklv3aasave");
        wepon_lvandpower.atklv3ab = PlayerPrefs.GetFloat("atklv3absave");
        wepon_lvandpower.atklv3ba = PlayerPrefs.GetFloat("atklv3basave");
        wepon_lvandpower.atklv3bb = PlayerPrefs.GetFloat("atklv3bbsave");
        wepon_lvandpower.atklv4aa = PlayerPrefs.GetFloat("atklv4aasave");
        wepon_lvandpower.atklv4ab = PlayerPrefs.GetFloat("atklv4absave");
        wepon_lvandpower.atklv4ba = PlayerPrefs.GetFloat("atklv4basave");
        wepon_lvandpower.atklv4bb = PlayerPrefs.GetFloat("atklv4bbsave");
        wepon_lvandpower.atklv5a = PlayerPrefs.GetFloat("atklv5asave");
        wepon_lvandpower.atklv5b = PlayerPrefs.GetFloat("atklv5bsave");
        wepon_lvandpower.atklv6 = PlayerPrefs.GetFloat("atklv6save");
        wepon_lvandpower.atklv6a = PlayerPrefs.GetFloat("atklv6asave");
        wepon_lvandpower.atklv6b = PlayerPrefs.GetFloat("atklv6bsave");

        // splv2a and splv2b default to 1.1, splv5a to 20 and splv5b to 100; the other splv values
        // start at 0.
        wepon_lvandpower.splv2a = PlayerPrefs.GetFloat("splv2asave", 1.1f);
        wepon_lvandpower.splv2b = PlayerPrefs.GetFloat("splv2bsave", 1.1f);
        wepon_lvandpower.splv3aa = PlayerPrefs.GetFloat("splv3aasave");
        wepon_lvandpower.splv3ab = PlayerPrefs.GetFloat("splv3absave");
        // A second read of the same key into the same field gives the same value. It sits in the
        // splv sequence at the place of the 3ba key.
        NinjaMovementScript.havehpadd= PlayerPrefs.GetFloat("splv3basave", 1.0f);
        wepon_lvandpower.splv3bb = PlayerPrefs.GetFloat("splv3bbsave");
        wepon_lvandpower.splv4aa = PlayerPrefs.GetFloat("splv4aasave");
        wepon_lvandpower.splv4ab = PlayerPrefs.GetFloat("splv4absave");
        wepon_lvandpower.splv4ba = PlayerPrefs.GetFloat("splv4basave");
        wepon_lvandpower.splv4bb = PlayerPrefs.GetFloat("splv4bbsave");
        wepon_lvandpower.splv5a = PlayerPrefs.GetFloat("splv5asave", 20);
        // This value is read with GetInt, so it must be written with SetInt under this key to be
        // read back.
        wepon_lvandpower.splv5b = PlayerPrefs.GetInt("splv5bsave", 100);
        wepon_lvandpower.splv6 = PlayerPrefs.GetFloat("splv6save");
        wepon_lvandpower.splv6a = PlayerPrefs.GetFloat("splv6asave");
        wepon_lvandpower.splv6b = PlayerPrefs.GetFloat("splv6bsave");

        wepon_system.active2save = PlayerPrefs.GetInt("active2", 0);
        wepon_system.active3save = PlayerPrefs.GetInt("active3");
        wepon_system.active4save = PlayerPrefs.GetInt("active4");
        wepon_system.active5save = PlayerPrefs.GetInt("active5");

        // firstgame and the weapon ownership flags start at 0.
        wepon_system.firstgame = PlayerPrefs.GetInt("firstgame", 0);
        wepon_system.have2wepon = PlayerPrefs.GetInt("have2wepon");
        wepon_system.have3wepon = PlayerPrefs.GetInt("have3wepon");
        wepon_system.have4wepon = PlayerPrefs.GetInt("have4wepon");
        wepon_system.have5wepon = PlayerPrefs.GetInt("have5wepon");
        wepon_system.have6wepon = PlayerPrefs.GetInt("have6wepon");
        // Base attack defaults to 100 and its multipliers to 1, so a new game starts with no
        // bonus. The keys carry a save or tempsave suffix that writers must match exactly.
        attackzone.basicattack = PlayerPrefs.GetFloat("basicattack", 100);
        attackzone.basicattackplus = PlayerPrefs.GetFloat("basicattackplussave", 1);
        attackzone.basicattackADD_I = PlayerPrefs.GetFloat("basicattackADD_Itempsave", 1);
        attackzone.basicattackADD_I2 = PlayerPrefs.GetFloat("basicattackADD_I2tempsave", 1);
        attackzone.basicattackADD_I3 = PlayerPrefs.GetFloat("basicattackADD_I3tempsave", 1);
        


        // Slots in the a row default to the string rs and slots in the b row to no; openbag2
        // starts at 0.
        buyitemscript.itema1 = PlayerPrefs.GetString("itema1", "rs");
        buyitemscript.itema2 = PlayerPrefs.GetString("itema2", "rs");
        buyitemscript.itema3 = PlayerPrefs.GetString("itema3", "rs");
        buyitemscript.itemb1 = PlayerPrefs.GetString("itemb1", "no");
        buyitemscript.itemb2 = PlayerPrefs.GetString("itemb2", "no");
        buyitemscript.itemb3 = PlayerPrefs.GetString("itemb3", "no");
        buyitemscript.openbag2 = PlayerPrefs.GetInt("openbag2", 0);

        // Only switem1 starts at 50; the other shop counters start at 0.
        wepon_clickuplv.switem1 = PlayerPrefs.GetInt("switem1", 50);
        wepon_clickuplv.switem2 = PlayerPrefs.GetInt("switem2", 0);
        wepon_clickuplv.switem3 = PlayerPrefs.GetInt("switem3", 0);
        wepon_clickuplv.switem4 = PlayerPrefs.GetInt("switem4", 0);
        wepon_clickuplv.switem5 = PlayerPrefs.GetInt("switem5", 0);
        wepon_clickuplv.switem6 = PlayerPrefs.GetInt("switem6", 0);
        wepon_clickuplv.switem7 = PlayerPrefs.GetInt("switem7", 0);
        wepon_clickuplv.switem8 = PlayerPrefs.GetInt("switem8", 0);
        wepon_clickuplv.switem9 = PlayerPrefs.GetInt("switem9", 0);
        wepon_clickuplv.switem10 = PlayerPrefs.GetInt("switem10", 0);
        wepon_clickuplv.switem11 = PlayerPrefs.GetInt("switem11", 0);
        wepon_clickuplv.switem12 = PlayerPrefs.GetInt("switem12", 0);
        wepon_clickuplv.switem13 = PlayerPrefs.GetInt("switem13", 0);
        wepon_clickuplv.switem14 = PlayerPrefs.GetInt("switem14", 0);
        wepon_clickuplv.switem15 = PlayerPrefs.GetInt("switem15", 0);
        wepon_clickuplv.savefirstshop = PlayerPrefs.GetInt("savefirstshop", 0);
        // A new game starts with 1000 gold and 5 gems. savegoldandmoney is the same key that
        // herostate.taptogetmoney and howlonggetmoney.endgame write.
        wepon_clickuplv.goldandmoney = PlayerPrefs.GetInt("savegoldandmoney", 1000);
        wepon_clickuplv.gem = PlayerPrefs.GetInt("gem", 5);

        // New-game hero: level 1 with 0 of 1000 experience, 5 unspent points, hp 2000, redm and
        // bluem 450, and showhelp 0.1.
        herostate.herolv = PlayerPrefs.GetInt("herolv", 1);
        herostate.heroexp = PlayerPrefs.GetFloat("heroexp", 0);
        herostate.heroexpfull = PlayerPrefs.GetFloat("heroexpfull", 1000);
        herostate.heroposexp = PlayerPrefs.GetInt("heroposexp",0);
        // herostate.Awake recomputes heropos and herosal from heroposexp and replaces these loaded
        // values when it runs.
        herostate.heropos = PlayerPrefs.GetString("heropos", "見習忍者");
        herostate.herosal = PlayerPrefs.GetInt("herosal", 100);
        // Milestone flags default to 0 so a new game can still earn each one.
        herostate.f1 = PlayerPrefs.GetInt("f1", 0);
        herostate.f2 = PlayerPrefs.GetInt("f2", 0);
        herostate.f3 = PlayerPrefs.GetInt("f3", 0);
        herostate.f4 = PlayerPrefs.GetInt("f4", 0);
        herostate.f5 = PlayerPrefs.GetInt("f5", 0);
        herostate.f6 = PlayerPrefs.GetInt("f6", 0);
        herostate.f7 = PlayerPrefs.GetInt("f7", 0);
        herostate.f8 = PlayerPrefs.GetInt("f8", 0);
        // hp is stored under the upper-case key HP, matching herostate.savethedata.
        herostate.hp = PlayerPrefs.GetInt("HP", 2000);
        herostate.redm = PlayerPrefs.GetInt("redm", 450);
        herostate.bluem = PlayerPrefs.GetInt("bluem", 450);
        herostate.showhelp = PlayerPrefs.GetFloat("showhelp", 0.1f);
        herostate.addpoint = PlayerPrefs.GetInt("addpoint", 5);

        // Each skill starts at level 1 with its own power, mana cost, and upgrade cost in money
        // and gems. The red and blue tiers use different numbers.
        heroskill.redskill1lv = PlayerPrefs.GetInt("redskill1lv",1);
        heroskill.redskill2lv = PlayerPrefs.GetInt("redskill2lv", 1);
        heroskill.redskill3lv = PlayerPrefs.GetInt("redskill3lv", 1);
        heroskill.blueskill1lv = PlayerPrefs.GetInt("blueskill1lv", 1);
        heroskill.blueskill2lv = PlayerPrefs.GetInt("blueskill2lv", 1);
        heroskill.blueskill3lv = PlayerPrefs.GetInt("blueskill3lv", 1);
        heroskill.redskill1power = PlayerPrefs.GetInt("redskill1power", 300);
        heroskill.redskill2power = PlayerPrefs.GetInt("redskill2power", 1000);
        heroskill.redskill3power = PlayerPrefs.GetInt("redskill3power", 5000);
        heroskill.blueskill1power = PlayerPrefs.GetInt("blueskill1power", 200);
        heroskill.blueskill2power = PlayerPrefs.GetInt("blueskill2power", 700);
        heroskill.blueskill3power = PlayerPrefs.GetInt("blueskill3power", 3500);
        heroskill.redskill1mp = PlayerPrefs.GetInt("redskill1mp", 30);
        heroskill.redskill2mp = PlayerPrefs.GetInt("redskill2mp", 500);
        heroskill.redskill3mp = PlayerPrefs.GetInt("redskill3mp", 800);
        heroskill.blueskill1mp = PlayerPrefs.GetInt("blueskill1mp", 25);
        heroskill.blueskill2mp = PlayerPrefs.GetInt("blueskill2mp", 500);
        heroskill.blueskill3mp = PlayerPrefs.GetInt("blueskill3mp", 800);
        // These flags default to 1, unlike most flags in this method, which default to 0.
        heroskill.hasredskill2 = PlayerPrefs.GetInt("hasredskill2", 1);
        heroskill.hasredskill3 = PlayerPrefs.GetInt("hasredskill3", 1);
        heroskill.hasblueskill2 = PlayerPrefs.GetInt("hasblueskill2", 1);
        heroskill.hasblueskill3 = PlayerPrefs.GetInt("hasblueskill3", 1);
        heroskill.redskill1lvmoney = PlayerPrefs.GetInt("redskill1lvmoney", 100);
        heroskill.redskill2lvmoney = PlayerPrefs.GetInt("redskill2lvmoney", 700);
        heroskill.redskill3lvmoney = PlayerPrefs.GetInt("redskill3lvmoney", 1200);
        heroskill.blueskill1lvmoney = PlayerPrefs.GetInt("blueskill1lvmoney", 100);
        heroskill.blueskill2lvmoney = PlayerPrefs.GetInt("blueskill2lvmoney", 700);
        heroskill.blueskill3lvmoney = PlayerPrefs.GetInt("blueskill3lvmoney", 1200);
        heroskill.redskill1lvgem = PlayerPrefs.GetInt("redskill1lvgem", 1);
        heroskill.redskill2lvgem = PlayerPrefs.GetInt("redskill2lvgem", 2);
        heroskill.redskill3lvgem = PlayerPrefs.GetInt("redskill3lvgem", 4);
        heroskill.blueskill1lvgem = PlayerPrefs.GetInt("blueskill1lvgem", 1);
        heroskill.blueskill2lvgem = PlayerPrefs.GetInt("blueskill2lvgem", 2);
        heroskill.blueskill3lvgem = PlayerPrefs.GetInt("blueskill3lvgem", 4);
    }
    
	void Update () {
	
	}
}
