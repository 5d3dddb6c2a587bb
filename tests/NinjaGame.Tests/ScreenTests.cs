using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : Scene
{
    [Fact]
    public void J3_DeleteTheSaveClearsEveryKey()
    {
        PlayerPrefs.SetInt("savegoldandmoney", 5000);
        Make<reloadLV>("menu").delallwepon();
        Assert.Equal(0, PlayerPrefs.GetInt("savegoldandmoney"));
    }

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
