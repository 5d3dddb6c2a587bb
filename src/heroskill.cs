/*
 * Runs the hero skill upgrade screen for two skill sets, red and blue, with three skills each.
 * Button handlers choose the set, the skill and whether to pay in gold or gems, and write this
 * into the fields `redandblue`, `selectpower` and `goldorgem`. `uplv` reads those fields and
 * checks the balances held on `wepon_clickuplv`. If the player can pay, it takes the price, raises
 * the skill's level, power and cost, and saves every changed value to PlayerPrefs. `Update`
 * rebuilds the skill names and the detail panel every frame from the same static state, so a
 * purchase shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class heroskill : MonoBehaviour
{
    /// <summary>
    /// Skill levels, one per skill. They are static, so every instance and any other script sees
    /// the same values. `uplv` uses 5 as the cut-off: at 5 or below a skill can be bought with gold
    /// or gems, and from 6 up only with gems.
    /// </summary>
    public static int redskill1lv;
    public static int redskill2lv;
    public static int redskill3lv;
    public static int blueskill1lv;
    public static int blueskill2lv;
    public static int blueskill3lv;
    /// <summary>
    /// Attack value of each skill. Each purchase adds a fixed step: 150, 300 and 800 for red skills
    /// 1 to 3, and 120, 220 and 600 for blue skills 1 to 3.
    /// </summary>
    public static int redskill1power;
    public static int redskill2power;
    public static int redskill3power;
    public static int blueskill1power;
    public static int blueskill2power;
    public static int blueskill3power;
    /// <summary>
    /// Power needed by each skill, shown on the panel. Each level adds 1, 3 or 6 for skills 1, 2
    /// and 3 of either set.
    /// </summary>
    public static int redskill1mp;
    public static int redskill2mp;
    public static int redskill3mp;
    public static int blueskill1mp;
    public static int blueskill2mp;
    public static int blueskill3mp;
    /// <summary>
    /// Ownership flags for the second and third skill of each set; only the value 1 counts as
    /// owned. The first skills have no flag, so they are always treated as available.
    /// </summary>
    public static int hasredskill2;
    public static int hasredskill3;
    public static int hasblueskill2;
    public static int hasblueskill3;
    /// <summary>
    /// Current gold price of the next level. Each purchase raises it by 50, 100 or 200 for skills
    /// 1, 2 and 3, whichever currency was spent.
    /// </summary>
    public static int redskill1lvmoney;
    public static int redskill2lvmoney;
    public static int redskill3lvmoney;
    public static int blueskill1lvmoney;
    public static int blueskill2lvmoney;
    public static int blueskill3lvmoney;
    /// <summary>
    /// Current gem price of the next level. A purchase does not raise it but sets it again to 1, 2
    /// or 4 for skills 1, 2 and 3. The gem price therefore stays flat while the gold price climbs.
    /// </summary>
    public static int redskill1lvgem;
    public static int redskill2lvgem;
    public static int redskill3lvgem;
    public static int blueskill1lvgem;
    public static int blueskill2lvgem;
    public static int blueskill3lvgem;
    /// <summary>
    /// Chosen currency. `uplv` acts only when this is exactly "gold" or "gem"; any other value
    /// makes a press do nothing except trigger the sound flag.
    /// </summary>
    public string goldorgem;

    /// <summary>
    /// Labels of the detail panel and of the three skill buttons. `Update` writes to all of them
    /// every frame, so each must be assigned in the scene.
    /// </summary>
    public Text lvtext;
    public Text atktext;
    public Text needpowertext;
    public Text skillmoney;
    public Text skillgem;
    public Text skilldetail;
    public Text skill1;
    public Text skill2;
    public Text skill3;

    /// <summary>
    /// Key of the selected skill, "red1" to "blue3". Both `uplv` and `Update` dispatch on this
    /// exact string, so a new key needs a branch in both methods.
    /// </summary>
    private string selectpower;
    /// <summary>
    /// Active tab, "red" or "blue". It is static so other scripts can read it, and it gates which
    /// of the `selectredN` or `selectblueN` handlers take effect.
    /// </summary>
    public static string redandblue;
    // Start is called before the first frame update
    void Start()
    {
        // Opens on the red tab with its first skill selected, so the panel has valid content from
        // the first frame.
        redandblue = "red";
        selectpower = "red1";
    }

    /// <summary>
    /// Button handler that sets the currency to gold; `usegem` below does the same for gems.
    /// Neither one buys anything, since the purchase happens only in `uplv`.
    /// </summary>
    public void usegold()
    {
        goldorgem = "gold";
    }

    public void usegem()
    {
        goldorgem = "gem";
    }


    /// <summary>
    /// Switching tabs also resets the selection to the first skill of that set. Otherwise the panel
    /// would keep showing a skill from the other set.
    /// </summary>
    public void selectred()
    {
        redandblue = "red";
        selectpower = "red1";
    }

    public void selectblue()
    {
        redandblue = "blue";
        selectpower = "blue1";
    }

    /// <summary>
    /// Ignored unless the red tab is active, so a red skill button cannot select a red skill while
    /// the blue set is shown. The five handlers below follow the same rule for their own skill.
    /// </summary>
    public void selectred1()
    {
        if (redandblue == "red")
        {
            selectpower = "red1";
        }
    }

    public void selectred2()
    {
        if (redandblue == "red")
        {
            selectpower = "red2";
        }
    }

    public void selectred3()
    {
        if (redandblue == "red")
        {
            selectpower = "red3";
        }
    }

    public void selectblue1()
    {
        if (redandblue == "blue")
        {
            selectpower = "blue1";
        }
    }

    public void selectblue2()
    {
        if (redandblue == "blue")
        {
            selectpower = "blue2";
        }
    }

    public void selectblue3()
    {
        if (redandblue == "blue")
        {
            selectpower = "blue3";
        }
    }

    /// <summary>
    /// Tries one upgrade of the selected skill with the chosen currency. Each of the six blocks
    /// follows the same plan: a gems-only branch for level 6 and up, then a branch for level 5 and
    /// below that takes gold or gems. If the balance is too low, nothing changes.
    /// </summary>
    public void uplv()
    {

        // A press runs at most one upgrade even though six `if` blocks follow, because
        // `selectpower` matches only one of them.
        if(selectpower == "red1")
        {
            // The level 6-and-up check comes before the level 5-and-below check, and the order
            // matters. Take a skill at level 5 paid with gems: the first check fails, the second
            // upgrades it to 6, and the method moves on. If the order were swapped, the same press
            // would reach the first check at level 6 and upgrade the skill a second time.
            if (redskill1lv >= 6 && goldorgem == "gem")
            {
                // A balance exactly equal to the price is enough, since the check uses `>=`, so
                // the balance can reach 0 but never goes below it.
                if (wepon_clickuplv.gem >= redskill1lvgem)
                {
                    wepon_clickuplv.gem -= redskill1lvgem;
                    // Each changed value is written to PlayerPrefs right after it changes. This
                    // class only writes these keys and never reads them back.
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                

                    redskill1lv += 1;
                    PlayerPrefs.SetInt("redskill1lv", redskill1lv);
                

                    redskill1power += 150;
                    PlayerPrefs.SetInt("redskill1power", redskill1power);

                    redskill1mp += 1;
                    PlayerPrefs.SetInt("redskill1mp", redskill1mp);

      
                    redskill1lvmoney += 50;
                    PlayerPrefs.SetInt("redskill1lvmoney", redskill1lvmoney);

                    // The gem price is set, not increased, so red skill 1 costs 1 gem per level at
                    // every level.
                    redskill1lvgem = 1;
                    PlayerPrefs.SetInt("redskill1lvgem", redskill1lvgem);
                }
            }

            // At level 5 or below, the gold and gem branches below are both checked. Only the one
            // matching `goldorgem` runs, so one press spends one currency.
            if (redskill1lv <= 5)
            {
                if(goldorgem == "gold")
                {
                    // Worked example: with 120 gold and a price of 100, the player pays, gold
                    // drops to 20, the level rises by 1, power rises by 150, power needed rises by
                    // 1, and the next gold price becomes 150.
                    if (wepon_clickuplv.goldandmoney >= redskill1lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= redskill1lvmoney;
                        // Gold is saved under the key "savegoldandmoney", while gems are saved
                        // under "gem".
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
                        

                        redskill1lv += 1;
                        PlayerPrefs.SetInt("redskill1lv", redskill1lv);
                     

                        redskill1power += 150;
                        PlayerPrefs.SetInt("redskill1power", redskill1power);

                        redskill1mp += 1;
                        PlayerPrefs.SetInt("redskill1mp", redskill1mp);

                        redskill1lvmoney += 50;
                        PlayerPrefs.SetInt("redskill1lvmoney", redskill1lvmoney);

                        redskill1lvgem = 1;
                        PlayerPrefs.SetInt("redskill1lvgem", redskill1lvgem);
                    }
                }

                // Gems also work below level 6. Here they give exactly the same increases as gold,
                // including the rise in the gold price.
                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= redskill1lvgem)
                    {
                        wepon_clickuplv.gem -= redskill1lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                      

                        redskill1lv += 1;
                        PlayerPrefs.SetInt("redskill1lv", redskill1lv);
                       

                        redskill1power += 150;
                        PlayerPrefs.SetInt("redskill1power", redskill1power);

                        redskill1mp += 1;
                        PlayerPrefs.SetInt("redskill1mp", redskill1mp);

                      
                        redskill1lvmoney += 50;
                        PlayerPrefs.SetInt("redskill1lvmoney", redskill1lvmoney);

                        redskill1lvgem = 1;
                        PlayerPrefs.SetInt("redskill1lvgem", redskill1lvgem);
                    }
                }
            }
        }

        // Red skill 2 follows the same plan with larger steps: power +300, power needed +3, gold
        // price +100, gem price 2.
        if (selectpower == "red2")
        {
            // This gems-only branch does not check `hasredskill2`; the ownership flag is checked
            // only on the level 5-and-below path.
            if (redskill2lv >= 6 && goldorgem == "gem")
            {
                if (wepon_clickuplv.gem >= redskill2lvgem)
                {
                    wepon_clickuplv.gem -= redskill2lvgem;
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                

                    redskill2lv+=1;
                    PlayerPrefs.SetInt("redskill2lv", redskill2lv);
                

                    redskill2power += 300;
                    PlayerPrefs.SetInt("redskill2power", redskill2power);

                    redskill2mp += 3;
                    PlayerPrefs.SetInt("redskill2mp", redskill2mp);

                 
                    redskill2lvmoney += 100;
                    PlayerPrefs.SetInt("redskill2lvmoney", redskill2lvmoney);
                
                    redskill2lvgem = 2;
                    PlayerPrefs.SetInt("redskill2lvgem", redskill2lvgem);
                }
            }

            // At level 5 or below, red skill 2 can be bought only when `hasredskill2` is 1, so an
            // unowned skill cannot be upgraded from level 0.
            if (redskill2lv <= 5 && hasredskill2 == 1)
            {
                if(goldorgem == "gold")
                {
                    if (wepon_clickuplv.goldandmoney >= redskill2lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= redskill2lvmoney;
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
                      

                        redskill2lv += 1;
                        PlayerPrefs.SetInt("redskill2lv", redskill2lv);
                    

                        redskill2power += 300;
                        PlayerPrefs.SetInt("redskill2power", redskill2power);

                        redskill2mp += 3;
                        PlayerPrefs.SetInt("redskill2mp", redskill2mp);

                      
                        redskill2lvmoney += 100;
                        PlayerPrefs.SetInt("redskill2lvmoney", redskill2lvmoney);
                       
                        redskill2lvgem = 2;
                        PlayerPrefs.SetInt("redskill2lvgem", redskill2lvgem);
                    }
                }

                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= redskill2lvgem)
                    {
                        wepon_clickuplv.gem -= redskill2lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                    

                        redskill2lv += 1;
                        PlayerPrefs.SetInt("redskill2lv", redskill2lv);
                        

                        redskill2power += 300;
                        PlayerPrefs.SetInt("redskill2power", redskill2power);

                        redskill2mp += 3;
                        PlayerPrefs.SetInt("redskill2mp", redskill2mp);

                      
                        redskill2lvmoney += 100;
                        PlayerPrefs.SetInt("redskill2lvmoney", redskill2lvmoney);
                     
                        redskill2lvgem = 2;
                        PlayerPrefs.SetInt("redskill2lvgem", redskill2lvgem);
                    }
                }
            }
        }

        // Red skill 3 uses the largest steps in the red set: power +800, power needed +6, gold
        // price +200, gem price 4.
        if (selectpower == "red3")
        {

            if (redskill3lv >= 6 && goldorgem == "gem")
            {
                if (wepon_clickuplv.gem >= redskill3lvgem)
                {

                    wepon_clickuplv.gem -= redskill3lvgem;
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);

                    redskill3lv += 1;
                    PlayerPrefs.SetInt("redskill3lv", redskill3lv);

                    redskill3power += 800;
                    PlayerPrefs.SetInt("redskill3power", redskill3power);

                    redskill3mp += 6;
                    PlayerPrefs.SetInt("redskill3mp", redskill3mp);

                    redskill3lvmoney += 200;
                    PlayerPrefs.SetInt("redskill3lvmoney", redskill3lvmoney);
                    redskill3lvgem = 4;
                    PlayerPrefs.SetInt("redskill3lvgem", redskill3lvgem);
                }
            }

            // Needs `hasredskill3` to be 1, just as red skill 2 needs its own flag.
            if (redskill3lv <= 5 && hasredskill3 == 1)
            {
                if(goldorgem == "gold")
                {
                    if (wepon_clickuplv.goldandmoney >= redskill3lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= redskill3lvmoney;
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);

                        redskill3lv += 1;
                        PlayerPrefs.SetInt("redskill3lv", redskill3lv);

                        redskill3power += 800;
                        PlayerPrefs.SetInt("redskill3power", redskill3power);

                        redskill3mp += 6;
                        PlayerPrefs.SetInt("redskill3mp", redskill3mp);

                        // Example: a gold price of 400 becomes 600 after one purchase, whichever
                        // currency was used to pay.
                        redskill3lvmoney+=200;
                        PlayerPrefs.SetInt("redskill3lvmoney", redskill3lvmoney);
                        
                        redskill3lvgem = 4;
                        PlayerPrefs.SetInt("redskill3lvgem", redskill3lvgem);
                    }
                }

                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= redskill3lvgem)
                    {
                        wepon_clickuplv.gem -= redskill3lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                     

                        redskill3lv += 1;
                        PlayerPrefs.SetInt("redskill3lv", redskill3lv);

                        redskill3power += 800;
                        PlayerPrefs.SetInt("redskill3power", redskill3power);

                        redskill3mp += 6;
                        PlayerPrefs.SetInt("redskill3mp", redskill3mp);

                        redskill3lvmoney += 200;
                        PlayerPrefs.SetInt("redskill3lvmoney", redskill3lvmoney);

                        redskill3lvgem = 4;
                        PlayerPrefs.SetInt("redskill3lvgem", redskill3lvgem);
                    }
                }
            }
        }

        // Blue skill 1 mirrors red skill 1, but its power step is 120 instead of 150. Its costs
        // are the same: power needed +1, gold price +50, gem price 1.
        if (selectpower == "blue1")
        {

            if (blueskill1lv >= 6 && goldorgem == "gem")
            {
                if (wepon_clickuplv.gem >= blueskill1lvgem)
                {

                    wepon_clickuplv.gem -= blueskill1lvgem;
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);

                    blueskill1lv += 1;
                    PlayerPrefs.SetInt("blueskill1lv", blueskill1lv);
                    

                    blueskill1power += 120;
                    PlayerPrefs.SetInt("blueskill1power", blueskill1power);

                    blueskill1mp += 1;
                    PlayerPrefs.SetInt("blueskill1mp", blueskill1mp);

                   
                    blueskill1lvmoney += 50;
                    PlayerPrefs.SetInt("blueskill1lvmoney", blueskill1lvmoney);

                    blueskill1lvgem = 1;
                    PlayerPrefs.SetInt("blueskill1lvgem", blueskill1lvgem);
                }
            }

            // Like red skill 1, blue skill 1 has no ownership flag, so it can be upgraded from any
            // starting level.
            if (blueskill1lv <= 5)
            {

                if(goldorgem == "gold")
                {
                    if (wepon_clickuplv.goldandmoney >= blueskill1lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= blueskill1lvmoney;
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
                       

                        blueskill1lv += 1;
                        PlayerPrefs.SetInt("blueskill1lv", blueskill1lv);
                   

                        blueskill1power += 120;
                        PlayerPrefs.SetInt("blueskill1power", blueskill1power);

                        blueskill1mp += 1;
                        PlayerPrefs.SetInt("blueskill1mp", blueskill1mp);

                        blueskill1lvmoney += 50;
                        PlayerPrefs.SetInt("blueskill1lvmoney", blueskill1lvmoney);

                        blueskill1lvgem = 1;
                        PlayerPrefs.SetInt("blueskill1lvgem", blueskill1lvgem);
                    }
                }

                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= blueskill1lvgem)
                    {
                        wepon_clickuplv.gem -= blueskill1lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                      

                        blueskill1lv += 1;
                        PlayerPrefs.SetInt("blueskill1lv", blueskill1lv);
                      

                        blueskill1power += 120;
                        PlayerPrefs.SetInt("blueskill1power", blueskill1power);

                        blueskill1mp += 1;
                        PlayerPrefs.SetInt("blueskill1mp", blueskill1mp);

                       
                        blueskill1lvmoney += 50;
                        PlayerPrefs.SetInt("blueskill1lvmoney", blueskill1lvmoney);

                        blueskill1lvgem = 1;
                        PlayerPrefs.SetInt("blueskill1lvgem", blueskill1lvgem);
                    }
                }
            }
        }

        // Blue skill 2: power +220, power needed +3, gold price +100, gem price 2.
        if (selectpower == "blue2")
        {

            if (blueskill2lv >= 6 && goldorgem == "gem")
            {
                if (wepon_clickuplv.gem >= blueskill2lvgem)
                {
                    wepon_clickuplv.gem -= blueskill2lvgem;
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                   

                    blueskill2lv += 1;
                    PlayerPrefs.SetInt("blueskill2lv", blueskill2lv);
                 

                    blueskill2power += 220;
                    PlayerPrefs.SetInt("blueskill2power", blueskill2power);

                    blueskill2mp += 3;
                    PlayerPrefs.SetInt("blueskill2mp", blueskill2mp);

                 
                    blueskill2lvmoney += 100;
                    PlayerPrefs.SetInt("blueskill2lvmoney", blueskill2lvmoney);

                    blueskill2lvgem = 2;
                    PlayerPrefs.SetInt("blueskill2lvgem", blueskill2lvgem);
                }
            }

            // Ownership is checked only here, on the level 5-and-below path, through
            // `hasblueskill2`.
            if (blueskill2lv <= 5 && hasblueskill2 == 1)
            {

                if(goldorgem == "gold")
                {
                    if (wepon_clickuplv.goldandmoney >= blueskill2lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= blueskill2lvmoney;
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
                       

                        blueskill2lv += 1;
                        PlayerPrefs.SetInt("blueskill2lv", blueskill2lv);
                       

                        blueskill2power += 220;
                        PlayerPrefs.SetInt("blueskill2power", blueskill2power);

                        blueskill2mp += 3;
                        PlayerPrefs.SetInt("blueskill2mp", blueskill2mp);

                  
                        blueskill2lvmoney += 100;
                        PlayerPrefs.SetInt("blueskill2lvmoney", blueskill2lvmoney);
                       
                        blueskill2lvgem = 2;
                        PlayerPrefs.SetInt("blueskill2lvgem", blueskill2lvgem);
                    }
                }

                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= blueskill2lvgem)
                    {
                        wepon_clickuplv.gem -= blueskill2lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                     

                        blueskill2lv += 1;
                        PlayerPrefs.SetInt("blueskill2lv", blueskill2lv);
                      

                        blueskill2power += 220;
                        PlayerPrefs.SetInt("blueskill2power", blueskill2power);

                        blueskill2mp += 3;
                        PlayerPrefs.SetInt("blueskill2mp", blueskill2mp);

                    
                        blueskill2lvmoney += 100;
                        PlayerPrefs.SetInt("blueskill2lvmoney", blueskill2lvmoney);
                     
                        blueskill2lvgem = 2;
                        PlayerPrefs.SetInt("blueskill2lvgem", blueskill2lvgem);
                    }
                }
            }
        }

        // Blue skill 3: power +600, power needed +6, gold price +200, gem price 4.
        if (selectpower == "blue3")
        {

            if (blueskill3lv >= 6 && goldorgem == "gem")
            {
                if (wepon_clickuplv.gem >= blueskill3lvgem)
                {

                    wepon_clickuplv.gem -= blueskill3lvgem;
                    PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                   

                    blueskill3lv += 1;
                    PlayerPrefs.SetInt("blueskill3lv", blueskill3lv);
                   

                    blueskill3power += 600;
                    PlayerPrefs.SetInt("blueskill3power", blueskill3power);

                    blueskill3mp += 6;
                    PlayerPrefs.SetInt("blueskill3mp", blueskill3mp);

                   
                    blueskill3lvmoney += 200;
                    PlayerPrefs.SetInt("blueskill3lvmoney", blueskill3lvmoney);

                    blueskill3lvgem = 4;
                    PlayerPrefs.SetInt("blueskill3lvgem", blueskill3lvgem);
                }
            }

            // Needs `hasblueskill3` to be 1.
            if (blueskill3lv <= 5 && hasblueskill3 == 1)
            {
                if(goldorgem == "gold")
                {
                    if (wepon_clickuplv.goldandmoney >= blueskill3lvmoney)
                    {

                        wepon_clickuplv.goldandmoney -= blueskill3lvmoney;
                        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
                       

                        blueskill3lv += 1;
                        PlayerPrefs.SetInt("blueskill3lv", blueskill3lv);
                       

                        blueskill3power += 600;
                        PlayerPrefs.SetInt("blueskill3power", blueskill3power);

                        blueskill3mp += 6;
                        PlayerPrefs.SetInt("blueskill3mp", blueskill3mp);

              

                        blueskill3lvmoney += 200;
                        PlayerPrefs.SetInt("blueskill3lvmoney", blueskill3lvmoney);

                        blueskill3lvgem = 4;
                        PlayerPrefs.SetInt("blueskill3lvgem", blueskill3lvgem);
                    }
                }
                // Both currency checks sit inside the same level block, just as in the other five
                // skills.
                if(goldorgem == "gem")
                {
                    if (wepon_clickuplv.gem >= blueskill3lvgem)
                    {
                        wepon_clickuplv.gem -= blueskill3lvgem;
                        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);
                      

                        blueskill3lv += 1;
                        PlayerPrefs.SetInt("blueskill3lv", blueskill3lv);
                        

                        blueskill3power += 600;
                        PlayerPrefs.SetInt("blueskill3power", blueskill3power);

                        blueskill3mp += 6;
                        PlayerPrefs.SetInt("blueskill3mp", blueskill3mp);

                      

                        blueskill3lvmoney += 200;
                        PlayerPrefs.SetInt("blueskill3lvmoney", blueskill3lvmoney);

                        blueskill3lvgem = 4;
                        PlayerPrefs.SetInt("blueskill3lvgem", blueskill3lvgem);
                    }
                }
            }
        }

        // Set at the end of every call, whether or not anything was bought, so every press of the
        // upgrade button triggers this flag on `soundcontrol`.
        soundcontrol.letplaysound3 = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame and rewrites the labels from the static state, so changes made by
        // `uplv` or by the tab buttons need no explicit refresh.
        if(redandblue == "red")
        {
            skill1.text = "霧之流";
        }
        if(redandblue == "red")
        {
            // The second and third skill buttons show a fixed name only when the skill is owned,
            // and "???" otherwise.
            if(hasredskill2 == 1)
            {
                skill2.text = "閃影";
            }
            else
            {
                skill2.text = "???";
            }
        }
        if(redandblue == "red")
        {
            if(hasredskill3 == 1)
            {
                skill3.text = "真空之刃";
            }
            else
            {
                skill3.text = "???";
            }
        }
        // The blue branch writes to the same three labels as the red branch; `redandblue` decides
        // which set's names appear.
        if(redandblue == "blue")
        {
            skill1.text = "絕";
        }
        if(redandblue == "blue")
        {
            if(hasblueskill2 == 1)
            {
                skill2.text = "暗";
            }
            else
            {
                skill2.text = "???";
            }
        }
        if(redandblue == "blue")
        {
            if(hasblueskill3 == 1)
            {
                skill3.text = "影";
            }
            else
            {
                skill3.text = "???";
            }
        }
        
        // Fills the detail panel for the selected skill. Only the branch that matches
        // `selectpower` writes to the panel.
        if (selectpower == "red1")
        {
            lvtext.text = "等級 : " + redskill1lv;
            atktext.text = "攻擊力 : " + redskill1power;
            needpowertext.text = "所需力量 : " + redskill1mp;
            // The gold price label follows the same cut-off as `uplv`. At level 6 and above it
            // shows a fixed message instead of a number, because gold is no longer accepted.
            if(redskill1lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if(redskill1lv <= 5)
            {
                skillmoney.text = "" + redskill1lvmoney;
            }
            // The gem price is shown at every level, since gems are accepted both below and above
            // the cut-off.
            skillgem.text = "" + redskill1lvgem;
            skilldetail.text = "忍者學校考試中最基本的攻擊忍術，控制體內氣的流動，透過手中的兵器把能量釋放，向前方打出三股能殺敵的氣流";
        }
        // If red skill 2 is selected but not owned, no branch matches, and the panel keeps the
        // text of the last skill shown.
        if(selectpower == "red2" && hasredskill2 == 1)
        {
            lvtext.text = "等級 : " + redskill2lv;
            atktext.text = "攻擊力 : " + redskill2power;
            needpowertext.text = "所需力量 : " + redskill2mp;
            if (redskill2lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if (redskill2lv <= 5)
            {
                skillmoney.text = "" + redskill2lvmoney;
            }
            skillgem.text = "" + redskill2lvgem;
            skilldetail.text = "將自身的氣操作得更靈活運更集中, 把氣化作一股旋風在前方出現, 暫停敵人2秒的行動";
        }
        // Red skill 3 has the same ownership gate, so the panel changes only once `hasredskill3`
        // is 1.
        if (selectpower == "red3" && hasredskill3 == 1)
        {
            lvtext.text = "等級 : " + redskill3lv;
            atktext.text = "攻擊力 : " + redskill3power;
            needpowertext.text = "所需力量 : " + redskill3mp;
            if (redskill3lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if (redskill3lv <= 5)
            {
                skillmoney.text = "" + redskill3lvmoney;
            }
            skillgem.text = "" + redskill3lvgem;
            skilldetail.text = "頂尖的忍者才能使用,身邊所有的敵人也會置身於你的直空領域中,封鎖他們5秒的活動能力";
        }
        // Blue skill 1 has no ownership gate, just like red skill 1, so its panel is always filled
        // when it is selected.
        if (selectpower == "blue1")
        {
            lvtext.text = "等級 : " + blueskill1lv;
            atktext.text = "攻擊力 : " + blueskill1power;
            needpowertext.text = "所需力量 : " + blueskill1mp;
            if (blueskill1lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if (blueskill1lv <= 5)
            {
                skillmoney.text = "" + blueskill1lvmoney;
            }
            skillgem.text = "" + blueskill1lvgem;
            skilldetail.text = "嵐之村忍者的飛鏢不是帶在身邊的,是有需要的時候才具現化出來,因此村中有句說話:你的忍術如何,你的飛鏢也必如何";
        }
        // Needs `hasblueskill2` to be 1 before the panel shows this skill.
        if (selectpower == "blue2" && hasblueskill2 == 1)
        {
            lvtext.text = "等級 : " + blueskill2lv;
            atktext.text = "攻擊力 : " + blueskill2power;
            needpowertext.text = "所需力量 : " + blueskill2mp;
            if (blueskill2lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if (blueskill2lv <= 5)
            {
                skillmoney.text = "" + blueskill2lvmoney;
            }
            skillgem.text = "" + blueskill2lvgem;
            skilldetail.text = "唯一不同,就是一切都不同,更大的攻擊範圍,更高的攻擊力,更強的封鎖能力,還有...更美的外觀";
        }
        // Needs `hasblueskill3` to be 1 before the panel shows the last blue skill.
        if (selectpower == "blue3" && hasblueskill3 == 1)
        {
            lvtext.text = "等級 : " + blueskill3lv;
            atktext.text = "攻擊力 : " + blueskill3power;
            needpowertext.text = "所需力量 : " + blueskill3mp;
            if (blueskill3lv >= 6)
            {
                skillmoney.text = "只接受鑽石升級";
            }
            if (blueskill3lv <= 5)
            {
                skillmoney.text = "" + blueskill3lvmoney;
            }
            skillgem.text = "" + blueskill3lvgem;
            skilldetail.text = "飛鏢忍術的極致,能更大範圍的控制戰場的技能,制造出5秒的時間,全力擊殺你的目標";
        }
    }
}
