/*
 * Checks the hero screen, stat points, the salary clock, level-ups and skill purchases. The tests
 * read results from the static fields of herostate and heroskill, from their UI texts and from
 * PlayerPrefs. UI texts are checked only after Host.Run. Flags, sprites and saved values are
 * checked right after the call that sets them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeroTests : Scene
{
    [Fact]
    public void J5_TheHeroScreenShowsLevelRankSalaryAndStats()
    {
        // A rank total of 2500 is expected to show the level-up effect, set flag f2 and pick the
        // pos3 badge as soon as the screen opens.
        herostate.heroposexp = 2500;
        herostate hero = Screen<herostate>();
        Assert.True(hero.newlveffect.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("f2"));
        Assert.Same(hero.pos3, hero.posimg.sprite);
        // The text fields are filled only after a run, so they are checked after this call and not
        // before.
        Host.Run(1);
        Assert.Equal("等級 : 1", hero.lvtext.text);
        Assert.Equal("下一級 : 0/1000", hero.heroexptext.text);
        Assert.Equal("軍階 : 小隊隊長", hero.heropostext.text);
        Assert.Equal("薪俸 : $600", hero.herosaltext.text);
        Assert.Equal("生命力 : 2000+0", hero.hptext.text);
        Assert.Equal("回復力 : 0.1%/sec", hero.showhelptext.text);

        // A total of 30000 reaches the top rank, with salary 5000 and flag f8.
        herostate.heroposexp = 30000;
        hero = Screen<herostate>();
        Assert.Equal("影", herostate.heropos);
        Assert.Equal(5000, herostate.herosal);
        Assert.Equal(1, PlayerPrefs.GetInt("f8"));
        // Reopening at 2600 after these openings is expected to leave the level-up effect hidden.
        herostate.heroposexp = 2600;
        Assert.False(Screen<herostate>().newlveffect.activeSelf);
    }

    [Fact]
    public void J6_PointsGoIntoStatsAndAreSaved()
    {
        herostate hero = Screen<herostate>();
        // The screen starts with 5 points, and four spends leave 1. Taking back one HP point
        // refunds it, so HP is 2000 plus one 100 step, which is 2100.
        hero.addhp();
        hero.addhp();
        hero.addredm();
        hero.addhelp();
        Assert.Equal(1, herostate.addpoint);
        hero.dehp();
        Assert.Equal(2, herostate.addpoint);
        Host.Run(1);
        Assert.Equal("生命力 : 2100+0", hero.hptext.text);
        // Saving writes the raised stats and the points left, and clears the pending temp values.
        hero.savethedata();
        Assert.Equal(2100, PlayerPrefs.GetInt("HP"));
        Assert.Equal(500, PlayerPrefs.GetInt("redm"));
        Assert.Equal(0.2f, PlayerPrefs.GetFloat("showhelp"), 3);
        Assert.Equal(2, PlayerPrefs.GetInt("addpoint"));
        Assert.Equal(0, hero.temphp);
    }

    [Fact]
    public void J6_NoPointsLeftAddsNothingAndNothingAddedTakesNothingBack()
    {
        herostate hero = Screen<herostate>();
        // Removing a stat with nothing pending refunds nothing. Three adds followed by four
        // removals refund only three, so the points stay at 5.
        hero.debluem();
        Assert.Equal(5, herostate.addpoint);
        for (int i = 0; i < 3; i++) hero.addhelp();
        for (int i = 0; i < 4; i++) hero.dehelp();
        Assert.Equal(5, herostate.addpoint);
        // With zero points the add is ignored, so the saved bluem keeps 450.
        herostate.addpoint = 0;
        hero.addbluem();
        hero.savethedata();
        Assert.Equal(450, PlayerPrefs.GetInt("bluem"));
        Assert.Equal(0, hero.tempbluem);
    }

    [Fact]
    public void J7_TheSalaryCountsDownAndIsPaidOnlyWhenDue()
    {
        // The clock renames itself "moneytime" and removes the second clock, so only one countdown
        // runs.
        howlonggetmoney clock = Make<howlonggetmoney>("clock");
        Assert.Equal("moneytime", clock.name);
        Make<howlonggetmoney>("second clock");
        herostate hero = Screen<herostate>();
        herostate.getmonettime = 3;
        Host.Run(1);
        Assert.Equal(2, herostate.getmonettime);
        // A tap while 2 remain pays nothing. Once the label reads 出糧, a tap adds 200, saves the
        // gold and restarts the wait at 30000.
        hero.taptogetmoney();
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);
        Host.Run(3);
        Assert.Equal("出糧", hero.getmoneytext.text);
        hero.taptogetmoney();
        Assert.Equal(1200, wepon_clickuplv.goldandmoney);
        Assert.Equal(1200, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Equal(30000, herostate.getmonettime);
        Assert.Null(GameObject.Find("second clock"));
    }

    [Fact]
    public void J7_EnoughExpRaisesTheLevelAndGivesPoints()
    {
        Make<howlonggetmoney>("clock");
        // 1000 exp fills level 1. The level becomes 2, the points go from 5 to 8, the requirement
        // becomes 1200, exp resets to 0, and the level and requirement are saved.
        herostate.heroexp = 1000;
        Host.Run(1);
        Assert.Equal(2, herostate.herolv);
        Assert.Equal(8, herostate.addpoint);
        Assert.Equal(1200f, herostate.heroexpfull);
        Assert.Equal(0f, herostate.heroexp);
        Assert.Equal(2, PlayerPrefs.GetInt("herolv"));
        Assert.Equal(1200f, PlayerPrefs.GetFloat("heroexpfull"));
    }

    [Fact]
    public void J8_ASkillLevelIsBoughtWithGoldUpToFiveThenOnlyWithGems()
    {
        heroskill skills = Screen<heroskill>();
        // Paying with gold, level 1 to 2 costs 100 and saves power 450; the shown next cost
        // becomes 150.
        skills.usegold();
        skills.uplv();
        Assert.Equal(900, wepon_clickuplv.goldandmoney);
        Assert.Equal(2, heroskill.redskill1lv);
        Assert.Equal(450, PlayerPrefs.GetInt("redskill1power"));
        Host.Run(1);
        Assert.Equal("等級 : 2", skills.lvtext.text);
        Assert.Equal("150", skills.skillmoney.text);

        skills.selectblue();
        skills.selectblue3();
        wepon_clickuplv.goldandmoney = 1000;
        // Blue skill 3 refuses a gold upgrade here, so both its level and the gold stay unchanged.
        skills.uplv();
        Assert.Equal(1, heroskill.blueskill3lv);
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);

        skills.selectred();
        // Above level five gold does nothing; paying with gems takes 6 to 7 and leaves 4 gems.
        heroskill.redskill1lv = 6;
        skills.uplv();
        Assert.Equal(6, heroskill.redskill1lv);
        skills.usegem();
        skills.uplv();
        Assert.Equal(7, heroskill.redskill1lv);
        Assert.Equal(4, wepon_clickuplv.gem);
    }
}
