/*
 * Shows the hero's level, experience, rank, salary and stat points on a UI panel, and lets the
 * player spend unallocated points before committing them. The state lives in static fields that
 * herostatesave loads from PlayerPrefs and howlonggetmoney advances, so every instance and scene
 * reads the same values. Awake grants rank milestones and picks the title, salary and sprite from
 * heroposexp, and Update redraws all text each frame. The add and de methods move points between
 * addpoint and the temp fields, and savethedata folds the temps into the base stats and saves
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
public class herostate : MonoBehaviour
{
    public static int herolv;
    public static float heroexp = 0;
    public static float heroexpfull = 1000;
    public Slider heroexpbar;
    public static int heroposexp;
    public static string heropos;
    public static int herosal;
    //看主角能力值
    public static int hp;
    public static int redm;
    public static int bluem;
    //主角的個人能力
    public static float showhelp;
    //主角升等給的點數
    public static int addpoint;
    /// <summary>
    /// Salary countdown. howlonggetmoney.Update lowers it by one each frame, and at zero or below
    /// the salary button becomes claimable.
    /// </summary>
    public static int getmonettime;
    //主角升等顯是特效
    public GameObject newlveffect;
    //階級到達額外獎勵
    public static int f1; //1000
    public static int f2; //2000
    public static int f3; //3000
    public static int f4; //5000
    public static int f5; //8000
    public static int f6; // 12000
    public static int f7; //17000
    public static int f8; //30000
    public static int f9;
    /// <summary>
    /// Pending allocations. They count toward the displayed stats, but they reach hp, redm, bluem
    /// and showhelp only in savethedata.
    /// </summary>
    public int temphp = 0;
    public int tempredm = 0;
    public int tempbluem = 0;
    public float tempshowhelp = 0;
    //顯示目前能力lv
    public Text lvtext;
    //顯是目前能力經驗值
    public Text heroexptext;
    //顯是目前能力的職位
    public Text heropostext;
    //顯示目前薪水
    public Text herosaltext;
    //顯示主角能力值
    public Text hptext;
    public Text redmtext;
    public Text bluemtext;
    public Text showhelptext;
    //添加能力值點數
    public Text addpointtext;
    public Text getmoneytext;
    //顯示職位圖片
    public Image posimg;
    public Sprite pos1;
    public Sprite pos2;
    public Sprite pos3;
    public Sprite pos4;
    public Sprite pos5;
    public Sprite pos6;
    public Sprite pos7;
    public Sprite pos8;
    public Sprite pos9;
    public Sprite pos10;
    public Sprite pos11;
    public Sprite pos12;
    public Sprite pos13;
    public Sprite pos14;
    public Sprite pos15;

    public int seehp;
    public float seehavehpadd;
    public int cccc1;
    public int cccc2;
    void Awake()
    {
        // Each milestone check is independent. A player who passed several thresholds since the
        // last Awake gets all of those flags set in one pass, and the effect object is activated.
        if (heroposexp >= 1000 && f1 == 0)
        {
            newlveffect.SetActive(true);
            f1 = 1;
            PlayerPrefs.SetInt("f1", f1);
        }
        if (heroposexp >= 2000 && f2 == 0)
        {
            newlveffect.SetActive(true);
            f2 = 1;
            PlayerPrefs.SetInt("f2", f2);
        }
        if (heroposexp >= 3000 && f3 == 0)
        {
            newlveffect.SetActive(true);
            f3 = 1;
            PlayerPrefs.SetInt("f3", f3);
        }
        if (heroposexp >= 5000 && f4 == 0)
        {
            newlveffect.SetActive(true);
            f4 = 1;
            PlayerPrefs.SetInt("f4", f4);
        }
        if (heroposexp >= 8000 && f5 == 0)
        {
            newlveffect.SetActive(true);
            f5 = 1;
            PlayerPrefs.SetInt("f5", f5);
        }
        if (heroposexp >= 12000 && f6 == 0)
        {
            newlveffect.SetActive(true);
            f6 = 1;
            PlayerPrefs.SetInt("f6", f6);
        }
        if (heroposexp >= 17000 && f7 == 0)
        {
            newlveffect.SetActive(true);
            f7 = 1;
            PlayerPrefs.SetInt("f7", f7);
        }
        if (heroposexp >= 30000 && f8 == 0)
        {
            newlveffect.SetActive(true);
            f8 = 1;
            PlayerPrefs.SetInt("f8", f8);
        }


        // Reloads the hp multiplier from the key herostatesave also reads, then copies it and hp
        // into the see fields.
        NinjaMovementScript.havehpadd = PlayerPrefs.GetFloat("splv3basave", 1.0f);
        seehp = hp;
        seehavehpadd = NinjaMovementScript.havehpadd;

        // The brackets do not overlap and together cover every value, so exactly one branch runs.
        // For example, heroposexp 4500 falls in 3000 to 4999, giving salary 800 and sprite pos4.
        // This replaces any herosal loaded from PlayerPrefs.
        if (heroposexp < 1000)
        {
            heropos = "見習忍者";
            herosal = 200;
            posimg.sprite = pos1;
        }
        if (heroposexp >= 1000 && heroposexp < 2000)
        {
            heropos = "初級忍者";
            herosal = 300;
            posimg.sprite = pos2;
        }
        if (heroposexp >= 2000 && heroposexp < 3000)
        {
            heropos = "小隊隊長";
            herosal = 600;
            posimg.sprite = pos3;
        }
        if (heroposexp >= 3000 && heroposexp < 5000)
        {
            heropos = "中級忍者";
            herosal = 800;
            posimg.sprite = pos4;
        }
        if (heroposexp >= 5000 && heroposexp < 8000)
        {
            heropos = "分部隊長";
            herosal = 1100;
            posimg.sprite = pos5;
        }
        if (heroposexp >= 8000 && heroposexp < 12000)
        {
            heropos = "上級忍者";
            herosal = 1400;
            posimg.sprite = pos6;
        }
        if (heroposexp >= 12000 && heroposexp < 17000)
        {
            heropos = "戰部總長";
            herosal = 2000;
            posimg.sprite = pos7;
        }
        if (heroposexp >= 17000 && heroposexp < 30000)
        {
            heropos = "武雷";
            herosal = 3000;
            posimg.sprite = pos8;
        }
        if (heroposexp >= 30000)
        {
            heropos = "影";
            herosal = 5000;
            posimg.sprite = pos9;
        }
        
    }
    void Start()
    {
  
        // Start reads the saved countdown, and Update writes it back every frame under the same
        // key.
        getmonettime = PlayerPrefs.GetInt("getthemoneytime");
    }
    void Update()
    {
        // The label doubles as state: taptogetmoney pays only while it holds the ready text set
        // here.
        if (getmonettime <= 0)
        {
            getmoneytext.text = "出糧";
        }
        if(getmonettime>0)
        {
            getmoneytext.text = "" + getmonettime;
        }

        lvtext.text = "等級 : " + herolv;
        heroexpbar.value = heroexp;
        heroexpbar.maxValue = heroexpfull;
        // maxValue is printed without decimals because heroexpfull is multiplied by 1.2 per level
        // and becomes fractional, for example 1000, then 1200, then 1440.
        heroexptext.text = "下一級 : " + heroexpbar.value + "/" + heroexpbar.maxValue.ToString("0");

        heropostext.text = "軍階 : " + heropos;
        herosaltext.text = "薪俸 : $" + herosal;



        // The bonus part is hp times havehpadd minus hp, and it leaves temphp out. With hp 2000
        // and havehpadd 1.1 the line reads 2000+200.
        hptext.text = "生命力 : " + (hp + temphp) + "+" + ((hp * NinjaMovementScript.havehpadd - hp).ToString("0"));
        redmtext.text = "紅魔力 : " + (redm + tempredm);
        bluemtext.text = "藍魔力 : " + (bluem + tempbluem);
        showhelptext.text = "回復力 : " + (showhelp + tempshowhelp).ToString("0.0") + "%/sec";
        addpointtext.text = "" + addpoint;
        PlayerPrefs.SetInt("getthemoneytime", getmonettime);
    }
    public void taptogetmoney()
    {

        // After paying, the countdown restarts at 30000 frames and Update puts the number back on
        // the label. A second tap before the countdown expires therefore pays nothing.
        if (getmoneytext.text == "出糧")
        {
            wepon_clickuplv.goldandmoney += herosal;
            PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
            getmonettime = 30000;
            soundcontrol.letplaysound7 = true;
        }
    }
    /// <summary>
    /// Each add method costs one point and each de method refunds one. Until savethedata runs,
    /// addpoint plus the points held in the temps stays constant.
    /// </summary>
    public void addhp()
    {
        if (addpoint >= 1)
        {
            temphp += 100;
            addpoint--;
            soundcontrol.letplaysound5 = true;
        }
    }
    public void dehp()
    {
        // Refunds only when a positive pending allocation exists, so points committed in an
        // earlier save can't be taken back.
        if (temphp != 0 && temphp >= 0)
        {
            temphp -= 100;
            addpoint++;
            soundcontrol.letplaysound6 = true;
        }
    }
    public void addredm()
    {
        if (addpoint >= 1)
        {
            tempredm += 50;
            addpoint--;
            soundcontrol.letplaysound5 = true;
        }
    }
    public void deredm()
    {
        if (tempredm != 0 && tempredm >= 0)
        {
            tempredm -= 50;
            addpoint++;
            soundcontrol.letplaysound6 = true;
        }
    }
    public void addbluem()
    {
        if (addpoint >= 1)
        {
            tempbluem += 50;
            addpoint--;
            soundcontrol.letplaysound5 = true;
        }
    }
    public void debluem()
    {
        if (tempbluem != 0 && tempbluem >= 0)
        {
            tempbluem -= 50;
            addpoint++;
            soundcontrol.letplaysound6 = true;
        }
    }
    public void addhelp()
    {
        if (addpoint >= 1)
        {
            tempshowhelp += 0.1f;
            addpoint--;
            soundcontrol.letplaysound5 = true;
        }
    }
    public void dehelp()
    {
        // The 0.05 threshold, instead of a test against zero, tolerates float rounding from
        // repeated 0.1 steps. It still refuses once no whole step remains.
        if (tempshowhelp >= 0.05f)
        {
            tempshowhelp -= 0.1f;
            addpoint++;
            soundcontrol.letplaysound6 = true;
        }
    }
    public void notaddpoint()
    {

    }
    /// <summary>
    /// Saves the base stats and addpoint. The temps are then zeroed so the refund methods can't
    /// return committed points.
    /// </summary>
    public void savethedata()
    {
        hp += temphp;
        PlayerPrefs.SetInt("HP", hp);

        redm += tempredm;
        PlayerPrefs.SetInt("redm", redm);

        bluem += tempbluem;
        PlayerPrefs.SetInt("bluem", bluem);

        showhelp += tempshowhelp;
        PlayerPrefs.SetFloat("showhelp", showhelp);

        PlayerPrefs.SetInt("addpoint", addpoint);
        temphp = 0;
        tempredm = 0;
        tempbluem = 0;
        tempshowhelp = 0;

        soundcontrol.letplaysound3 = true;
    }
}
