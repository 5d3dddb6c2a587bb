/*
 * Checks the menu-side screens: the save loader's defaults and stored values, the buttons that
 * change scene or quit, clearing the save, and the level map's loading screen. Every test starts
 * from the fresh save the Scene base builds, makes only the scripts it calls, and runs frames
 * through Host.Run where a script does its work in Update or a coroutine. It then reads the static
 * fields, PlayerPrefs or UI that the script changed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : Scene
{
    [Fact]
    public void J1_AFreshSaveLoadsTheDefaultsAndASavedOneItsValues()
    {
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);
        Assert.Equal(5, wepon_clickuplv.gem);
        Assert.Equal(2000, herostate.hp);
        Assert.Equal(450, herostate.redm);
        Assert.Equal(450, herostate.bluem);
        Assert.Equal(5, herostate.addpoint);
        Assert.Equal(1, herostate.herolv);
        Assert.Equal(300, heroskill.redskill1power);
        Assert.Equal("rs", buyitemscript.itema1);
        Assert.Equal(1f, NinjaMovementScript.havehpadd);

        // A second herostatesave rereads the store as soon as it is added, with no frame run, so
        // the three keys written here show up in the statics at once.
        PlayerPrefs.SetInt("savegoldandmoney", 4321);
        PlayerPrefs.SetInt("herolv", 7);
        PlayerPrefs.SetFloat("splv3basave", 1.4f);
        Make<herostatesave>("save");
        Assert.Equal(4321, wepon_clickuplv.goldandmoney);
        Assert.Equal(7, herostate.herolv);
        Assert.Equal(1.4f, NinjaMovementScript.havehpadd);
    }

    [Fact]
    public void J2_TheMenuButtonsLoadTheirScenesWithTheScreenSound()
    {
        loadgamelv menu = Make<loadgamelv>("menu");
        menu.loadgamelv3();
        Assert.Equal("NinjaPlatformerScene3", Application.loadedLevelName);
        Assert.True(soundcontrol.letplaysound1);
        // One frame after the load the menu reads as null: Unity's == treats a destroyed object as
        // null, so this checks that the menu went away with the old scene.
        Host.Run(1);
        Assert.True(menu == null);

        Make<loadgamelv>("menu").loadgame1_6();
        Assert.Equal("gamemenu", Application.loadedLevelName);
        Make<loadgamelv>("menu").reloadthislv();
        Assert.Equal("gamemenu", Application.loadedLevelName);
        Make<reloadLV>("reload").reloadthisadd();
        Assert.Equal("gameheroinfoadd", Application.loadedLevelName);
        Make<loadgamelv>("menu").quitgame();
        Assert.True(Host.quitRequested);
    }

    [Fact]
    public void J3_DeleteTheSaveClearsEveryKey()
    {
        PlayerPrefs.SetInt("savegoldandmoney", 5000);
        Make<reloadLV>("menu").delallwepon();
        Assert.Equal(0, PlayerPrefs.GetInt("savegoldandmoney"));
    }

    /// <summary>
    /// Fields are set while the object is still inactive, as Make builds it, so changemap finds
    /// them filled when SetActive wakes it and the first frame runs.
    /// </summary>
    static changemap MapScreen()
    {
        GameObject go = Make("map");
        changemap map = go.AddComponent<changemap>();
        map.loadText = Make<Text>("loading");
        map.randomtext = Make<Text>("tip");
        map.loadImage = Make<Image>("bar");
        map.showtheloadmap = Make("loadscreen");
        map.nowfinishyest = Make("notyet");
        go.SetActive(true);
        Host.Run(1);
        return map;
    }

    /// <summary>
    /// finishlv1 at 1 unlocks level two: the loading panel and a tip appear at once, a percentage
    /// after one frame, and the scene after five more.
    /// </summary>
    [Fact]
    public void J4_ALevelLoadsOnceThePreviousOneIsFinished()
    {
        changemap.finishlv1 = 1;
        changemap map = MapScreen();
        map.selectlvto2();
        map.LoadGame(null);
        Assert.True(map.showtheloadmap.activeSelf);
        Assert.NotEqual("", map.randomtext.text);
        Host.Run(1);
        Assert.EndsWith("%", map.loadText.text);
        Host.Run(5);
        Assert.Equal("NinjaPlatformerScene2", Application.loadedLevelName);
    }

    /// <summary>
    /// finishlv2 at 0 keeps level three locked, so only the not-yet panel shows, even after five
    /// frames.
    /// </summary>
    [Fact]
    public void J4_ALockedLevelShowsNotYetAndLoadsNothing()
    {
        changemap.finishlv2 = 0;
        changemap map = MapScreen();
        map.selectlvto3();
        map.LoadGame(null);
        Host.Run(5);
        Assert.True(map.nowfinishyest.activeSelf);
        Assert.False(map.showtheloadmap.activeSelf);
        Assert.NotEqual("NinjaPlatformerScene3", Application.loadedLevelName);
    }
}
