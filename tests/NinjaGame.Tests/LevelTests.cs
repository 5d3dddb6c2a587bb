using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
    [Fact]
    public void J29_SixSwitchesInTheRightPatternShowTheBoss()
    {
        game1control control = Make<game1control>("control");
        control.pw1 = new Sprite();
        control.pw2 = new Sprite();
        GameObject boards = Make("boards");
        showgame1boos boss = boards.AddComponent<showgame1boos>();
        boss.g1c = control;
        boss.showbosspw = Make("lock");
        boss.showbosspw.SetActive(true);
        boss.showboss = Make("boss");
        jumptochangepw[] switches = new jumptochangepw[6];
        for (int i = 0; i < 6; i++)
        {
            GameObject pad = Make("switch" + i);
            pad.AddComponent<SpriteRenderer>();
            switches[i] = pad.AddComponent<jumptochangepw>();
            switches[i].g1c = control;
            pad.SetActive(true);
        }
        boss.showbosspw1 = switches[0].gameObject; boss.showbosspw2 = switches[1].gameObject;
        boss.showbosspw3 = switches[2].gameObject; boss.showbosspw4 = switches[3].gameObject;
        boss.showbosspw5 = switches[4].gameObject; boss.showbosspw6 = switches[5].gameObject;
        boards.SetActive(true);
        Host.Run(2);
        Collider2D player = Touch("Player");
        Enter(switches[0], player); Enter(switches[2], player); Enter(switches[4], player);
        Host.Run(10);
        Assert.False(boss.showboss.activeSelf);
        Host.Run(10);
        Assert.True(boss.showboss.activeSelf);
        Assert.False(boss.showbosspw.activeSelf);
    }

    [Fact]
    public void J30_StoryTextIsTypedOutOneCharacterAtATime()
    {
        GameObject go = Make("title");
        Text text = go.AddComponent<Text>();
        go.AddComponent<lv1showtxt>();
        go.SetActive(true);
        Assert.Equal("嵐", text.text);
        Host.Run(1, 0.02f);
        Assert.Equal("嵐之", text.text);
        Host.Run(5, 0.02f);
        Assert.Equal("嵐之村", text.text);
    }

    [Fact]
    public void J31_APlatformGoesToItsEndAndBack()
    {
        GameObject go = Make("platform");
        MovingPlatform platform = go.AddComponent<MovingPlatform>();
        platform.speed = 1f;
        platform.MovePosition = new GameObject("end").transform;
        platform.MovePosition.position = new Vector3(2, 0, 0);
        go.SetActive(true);
        Host.Run(20, 0.1f);
        Assert.Equal(2f, go.transform.position.x);
        Host.Run(20, 0.1f);
        Assert.Equal(0f, go.transform.position.x, 3);
    }
}
