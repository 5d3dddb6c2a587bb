/*
 * Drives level objects with faked contacts: switch puzzles, typed story text, platforms, pickups,
 * crates, end-of-level screens, triggers, monster gates, spawners and decorations. Enter or
 * SendMessage delivers a collider made by Touch with a given tag, and Host.Run then advances time.
 * Most tests pair a contact that must do nothing, such as the Enemy tag or the wrong tag, with the
 * one that must act. Destruction is checked by comparing a destroyed Unity object with null, which
 * Unity's overloaded equality reports as true.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
    [Fact]
    public void J29_SixSwitchesInTheRightPatternShowTheBoss()
    {
        // Two separate sprites are used so that switch states can be told apart by reference.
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
        // Each slot of the puzzle is tied to one switch in order, so switches[0] is showbosspw1
        // and so on.
        boss.showbosspw1 = switches[0].gameObject; boss.showbosspw2 = switches[1].gameObject;
        boss.showbosspw3 = switches[2].gameObject; boss.showbosspw4 = switches[3].gameObject;
        boss.showbosspw5 = switches[4].gameObject; boss.showbosspw6 = switches[5].gameObject;
        boards.SetActive(true);
        // The first two runs let the board and switches start up before any contact is made.
        Host.Run(2);
        Collider2D player = Touch("Player");
        // Only the first, third and fifth switches are stepped on. This pattern is expected to
        // reveal the boss with a delay: it is still hidden after 10 runs, and shown with the lock
        // hidden after 20.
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
        // One character is visible as soon as the text is enabled, and each further step of 0.02
        // is expected to add the next character.
        Assert.Equal("嵐", text.text);
        Host.Run(1, 0.02f);
        Assert.Equal("嵐之", text.text);
        // After five more steps the whole three-character title is expected, with no further
        // growth.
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
        // With speed 1 and the end at x = 2, twenty steps of 0.1 reach the end exactly. Twenty
        // more bring the platform back to its start at 0, allowing rounding to three places.
        Host.Run(20, 0.1f);
        Assert.Equal(2f, go.transform.position.x);
        Host.Run(20, 0.1f);
        Assert.Equal(0f, go.transform.position.x, 3);
    }

    [Fact]
    public void J27_PickUpsAddGoldGemsAndMaterialsAndSaveThem()
    {
        // Only a "getitems" collider collects. The "stone" gem touched by a Player collider stays
        // in the scene.
        Collider2D picker = Touch("getitems");
        collect_gold gold = Make<collect_gold>("gold");
        Enter(gold, picker);
        collect_gem gem = Make<collect_gem>("gem");
        Enter(gem, picker);
        Enter(Make<collect_gem>("stone"), Touch("Player"));
        Host.Run(1);
        // Gold goes from 1000 to 1100 and the gem total saved is 7; both pickups destroy
        // themselves.
        Assert.Equal(1100, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Equal(7, PlayerPrefs.GetInt("gem"));
        Assert.True(gold == null && gem == null);
        Assert.NotNull(GameObject.Find("stone"));

        getwepon_items item = Off<getwepon_items>();
        item.MyTextMesh = Host.Prefab("count").AddComponent<TextMesh>();
        item.MyTextMesh.gameObject.AddComponent<itemstxt>();
        Wire(item);
        Host.Run(1);
        // After one run the item has picked one of four icons. The test then forces itemR1 so that
        // collecting it writes switem10.
        Assert.Contains(item.mainitemicon.sprite, new[] { item.itemup, item.itemH, item.itemR1, item.itemR2 });
        item.mainitemicon.sprite = item.itemR1;
        Enter(item, picker);
        Host.Run(1);
        Assert.Equal(getwepon_items.itemsnum, PlayerPrefs.GetInt("switem10"));
        // The spawned count popup shows "+" followed by the same itemsnum that was saved.
        Assert.Equal("+" + getwepon_items.itemsnum, GameObject.Find("count(Clone)").GetComponent<TextMesh>().text);
    }

    [Fact]
    public void J27_ABrokenCrateLeavesItsPiecesAndMayDropAPrize()
    {
        mapgetitems crate = Off<mapgetitems>();
        crate.hasitem = Host.Prefab("item");
        crate.showbroken = Host.Prefab("pieces");
        crate.thisisgold = Host.Prefab("coin");
        crate.thisisgem = Host.Prefab("jewel");
        Wire(crate);
        Host.Run(1);
        // A Player contact does not break the crate. Only an "attackrange" contact destroys it and
        // spawns the pieces prefab.
        Enter(crate, Touch("Player"));
        Assert.Null(GameObject.Find("pieces(Clone)"));
        Enter(crate, Touch("attackrange"));
        Host.Run(1);
        Assert.True(crate == null);
        Assert.NotNull(GameObject.Find("pieces(Clone)"));
    }

    [Fact]
    public void J28_WinningShowsTheWinScreenAndThenStopsTime()
    {
        winthisgame win = Off<winthisgame>();
        Wire(win);
        win.shopUI.SetActive(true);
        // Touching the goal shows the win UI and hides the shop at once.
        Enter(win, Touch("Player"));
        Assert.True(win.winUI.activeSelf);
        Assert.False(win.shopUI.activeSelf);
        // After 70 runs time is frozen, and a further run reports zero deltaTime.
        Host.Run(70);
        Assert.Equal(0f, Time.timeScale);
        Host.Run(1);
        Assert.Equal(0f, Time.deltaTime);
        // After Player() and one run, the test expects the time scale to be back at 1.
        Player();
        Host.Run(1);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void J28_GameOverHidesTheControlsAndStillCountsTowardRank()
    {
        gameover over = Off<gameover>();
        Wire(over);
        over.mobilecontrol.SetActive(true);
        Collider2D player = Touch("Player");
        // Game over is expected to move the player out to x = 999 and save a rank total of 250.
        Enter(over, player);
        Assert.True(over.showgameoverui.activeSelf);
        Assert.False(over.mobilecontrol.activeSelf);
        Assert.Equal(999f, player.transform.position.x);
        Assert.Equal(250, PlayerPrefs.GetInt("heroposexp"));
    }

    [Fact]
    public void J28_TheLevelGateMovesThePlayerToTheNextMap()
    {
        gamelvmove gate = Off<gamelvmove>();
        gate.textures = new[] { new Texture(), new Texture() };
        gate.playerpostion = new GameObject("ninja").transform;
        gate.playermovepoint = new Vector3(50, 2, 0);
        Wire(gate);
        // The gate raises heroposexp to 250 and shows the transition picture right away.
        Enter(gate, Touch("Player"));
        Assert.True(gate.movepic.activeSelf);
        Assert.Equal(250, herostate.heroposexp);
        // After 40 runs the second map and the controls are shown, the player is at (50, 2, 0) and
        // the background uses the second texture. After 40 more runs the transition picture is
        // gone.
        Host.Run(40);
        Assert.True(gate.gamemap2show.activeSelf && gate.mobilecontrol.activeSelf);
        Assert.Equal(new Vector3(50, 2, 0), gate.playerpostion.position);
        Assert.Same(gate.textures[1], gate.backpic.material.mainTexture);
        Host.Run(40);
        Assert.False(gate.movepic.activeSelf);
    }

    [Fact]
    public void J28_TheEndOfALevelIsSavedAndTheBossAreaAndShopOpen()
    {
        // An Enemy reaching the goal records nothing; only a Player sets the static finishlv2 to 1
        // and saves it.
        Enter(Make<finishgame2>("goal"), Touch("Enemy"));
        Assert.Equal(0, PlayerPrefs.GetInt("finishlv2"));
        Enter(Make<finishgame2>("goal"), Touch("Player"));
        Assert.Equal(1, changemap.finishlv2);
        Assert.Equal(1, PlayerPrefs.GetInt("finishlv2"));

        activebossscript gate = Off<activebossscript>();
        Wire(gate);
        Enter(gate, Touch("Player"));
        Assert.True(gate.thebossmap.activeSelf);
        checkbossdead check = Off<checkbossdead>();
        check.checkthefinalboss = new GameObject("boss");
        Wire(check);
        Host.Run(1);
        Assert.False(check.showthewinitems.activeSelf);
        // The win items and the disabled options appear only once the final boss object has been
        // destroyed.
        Object.Destroy(check.checkthefinalboss);
        Host.Run(2);
        Assert.True(check.showthewinitems.activeSelf && check.disableoption.activeSelf);

        warshop shop = Off<warshop>();
        Wire(shop);
        Enter(shop, Touch("Player"));
        Assert.True(shop.showshopui.activeSelf);
        // Opening the shop also freezes time.
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void J29_TriggersAnswerThePlayerOnly()
    {
        Collider2D player = Touch("Player");
        Trigger_M_A show = Off<Trigger_M_A>();
        Trigger_G_D once = Off<Trigger_G_D>();
        Trigger_Destroy remove = Off<Trigger_Destroy>();
        Trigger_go_move teleport = Off<Trigger_go_move>();
        Trigger_make maker = Off<Trigger_make>();
        Trigger_Destroy_me breaks = Off<Trigger_Destroy_me>();
        Trigger_Move_Destroy door = Off<Trigger_Move_Destroy>();
        maker.something = Host.Prefab("rock");
        breaks.showthiseffect = Host.Prefab("dust");
        teleport.gohere = new Vector3(9, 9, 0);
        door.movepoint = new Vector3(-3, 0, 0);
        Wire(show, once, remove, teleport, maker, breaks, door);
        // Enemy contacts first: none of the seven triggers is expected to show, move, spawn or
        // destroy anything.
        foreach (MonoBehaviour t in new MonoBehaviour[] { show, once, remove, teleport, maker, breaks, door }) Enter(t, Touch("Enemy"));
        Host.Run(1);
        Assert.False(show.showthisone.activeSelf || once.showthisone.activeSelf);
        Assert.True(remove.Destroythisone != null && breaks != null);

        // The door trigger is left out of this loop so that the player's position can be checked
        // after the teleport, before the door moves the player again.
        foreach (MonoBehaviour t in new MonoBehaviour[] { show, once, remove, teleport, maker, breaks }) Enter(t, player);
        Assert.Equal(new Vector3(9, 9, 0), player.transform.position);
        // The teleport plays exactly one clip.
        Assert.Single(teleport.WarAudio.played);
        Enter(door, player);
        Assert.Equal(new Vector3(-3, 0, 0), player.transform.position);
        Host.Run(1);
        // After a run: both show triggers display their object, Trigger_G_D has destroyed itself,
        // the remove target and the breakable are gone, and the door has shown its message and
        // removed disablethis.
        Assert.True(show.showthisone.activeSelf && once.showthisone.activeSelf && door.showmessagebox.activeSelf);
        Assert.True(once == null && remove.Destroythisone == null && breaks == null && door.disablethis == null);
        Assert.NotNull(GameObject.Find("rock(Clone)"));
        Assert.NotNull(GameObject.Find("dust(Clone)"));
        // The door's own destroythisone is removed only later, within 150 runs.
        Host.Run(150);
        Assert.True(door.destroythisone == null);
    }

    [Fact]
    public void J29_GatesOpenOnceTheirMonstersAreGone()
    {
        GameObject monster = new GameObject("monster");
        TriggerM_G_A gate = Off<TriggerM_G_A>();
        TriggerM_G_A_Destroy oneShot = Off<TriggerM_G_A_Destroy>();
        Trigger_M_D_A wall = Off<Trigger_M_D_A>();
        TriggerM_G_A_Array many = Off<TriggerM_G_A_Array>();
        wall.gameObject.AddComponent<AudioSource>();
        gate.De_monster = oneShot.De_monster = wall.De_monster = monster;
        many.De_monster = new GameObject[12];
        // Only index 5 holds the shared monster and the other eleven are destroyed. The array gate
        // therefore stays closed until that one monster is gone.
        for (int i = 0; i < 12; i++) many.De_monster[i] = i == 5 ? monster : new GameObject("m" + i);
        for (int i = 0; i < 12; i++) if (i != 5) Object.Destroy(many.De_monster[i]);
        Wire(gate, oneShot, wall, many);
        Host.Run(1);
        Collider2D anyone = Touch("Enemy");
        // The contact is a plain Enemy collider. While the monster lives, none of the four gates
        // opens.
        foreach (MonoBehaviour t in new MonoBehaviour[] { gate, oneShot, wall, many }) t.SendMessage("OnTriggerStay2D", anyone);
        Assert.False(gate.showthisone.activeSelf || oneShot.showthisone.activeSelf || wall.showthisone.activeSelf || many.showthisone.activeSelf);
        Object.Destroy(monster);
        Host.Run(1);
        foreach (MonoBehaviour t in new MonoBehaviour[] { gate, oneShot, wall, many }) t.SendMessage("OnTriggerStay2D", anyone);
        Host.Run(1);
        // With the monster destroyed, every gate opens. The one-shot gate and the wall destroy
        // themselves, the wall also removes De_thismap, and it plays its clip once.
        Assert.True(gate.showthisone.activeSelf && oneShot.showthisone.activeSelf && wall.showthisone.activeSelf && many.showthisone.activeSelf);
        Assert.True(oneShot == null && wall == null && wall.De_thismap == null);
        Assert.Single(wall.WarAudio.played);
    }

    [Fact]
    public void J29_ButtonsCratesAndBreakablesAnswerTheirContacts()
    {
        game1control control = Off<game1control>();
        ls1btn[] buttons = new ls1btn[6];
        Sprite pressed = new Sprite();
        for (int i = 0; i < 6; i++)
        {
            buttons[i] = Off<ls1btn>("button" + i);
            buttons[i].gameObject.AddComponent<SpriteRenderer>();
            buttons[i].pressed = pressed;
            buttons[i].g1script = control;
        }
        control.btn1 = buttons[0].GetComponent<SpriteRenderer>(); control.btn2 = buttons[1].GetComponent<SpriteRenderer>();
        control.btn3 = buttons[2].GetComponent<SpriteRenderer>(); control.btn4 = buttons[3].GetComponent<SpriteRenderer>();
        control.btn5 = buttons[4].GetComponent<SpriteRenderer>(); control.btn6 = buttons[5].GetComponent<SpriteRenderer>();
        GameObject door = new GameObject("door");
        // All six buttons share one door; the door is expected to survive five presses and to be
        // destroyed by the sixth.
        foreach (ls1btn b in buttons) b.opensix = door;
        Wire(control);
        Wire(buttons);
        for (int i = 0; i < 5; i++) Enter(buttons[i], Touch("Player"));
        Host.Run(2);
        Assert.True(door != null);
        Enter(buttons[5], Touch("Player"));
        Host.Run(2);
        Assert.True(door == null);

        boxchangecolour box = Off<boxchangecolour>();
        box.gameObject.AddComponent<SpriteRenderer>();
        box.gameObject.AddComponent<AudioSource>();
        Wire(box);
        // The box starts on its unpressed sprite. A Player contact switches it to the pressed
        // sprite and destroys destroyit.
        box.GetComponent<SpriteRenderer>().sprite = box.notpressed;
        Host.Run(1);
        Enter(box, Touch("Player"));
        Host.Run(1);
        Assert.Same(box.pressed, box.GetComponent<SpriteRenderer>().sprite);
        Assert.True(box.destroyit == null);

        Trigger_Fight_shoot pot = Off<Trigger_Fight_shoot>();
        pot.showtheeffect = Host.Prefab("shards");
        Wire(pot);
        // A Player contact does not break the pot. A "jumpattack" contact destroys it and spawns
        // the shards prefab.
        Enter(pot, Touch("Player"));
        Enter(pot, Touch("jumpattack"));
        Host.Run(1);
        Assert.True(pot == null);
        Assert.NotNull(GameObject.Find("shards(Clone)"));
    }

    [Fact]
    public void J29_AClearedRoomWithThePlayerInsideOpensAndSpawnersKeepSpawning()
    {
        game1control control = Off<game1control>();
        control.somethingsdestroy = new GameObject("barrier");
        Wire(control);
        checkenemy room = Make<checkenemy>("room");
        checkenemy1 entry = Make<checkenemy1>("entry");
        Collider2D enemy = Touch("Enemy"), player = Touch("Player");
        // An enemy in the room together with the player at the entry keeps the barrier. The
        // barrier goes only when the player is reported inside the room, and the entry then counts
        // 1.
        room.SendMessage("OnTriggerStay2D", enemy);
        entry.SendMessage("OnTriggerStay2D", player);
        Host.Run(2);
        Assert.NotNull(GameObject.Find("barrier"));
        room.SendMessage("OnTriggerStay2D", player);
        Host.Run(2);
        Assert.Null(GameObject.Find("barrier"));
        Assert.Equal(1, entry.seeeee);

        control.somethingsdestroy = new GameObject("barrier");
        // After the enemy and the player leave, a new barrier stays. A fresh player contact at the
        // entry alone is then expected to remove it.
        room.SendMessage("OnTriggerStay2D", enemy);
        room.SendMessage("OnTriggerExit2D", enemy);
        entry.SendMessage("OnTriggerExit2D", player);
        Host.Run(1);
        Assert.NotNull(GameObject.Find("barrier"));
        entry.SendMessage("OnTriggerStay2D", player);
        Host.Run(1);
        Assert.Null(GameObject.Find("barrier"));

        Monster_point spawner = Off<Monster_point>();
        spawner.Showmonster = Host.Prefab("monster");
        createfireball cannon = Off<createfireball>();
        cannon.fireball = Host.Prefab("fireball");
        cannon.fireball.AddComponent<fireball_move_LtoR>();
        showground5 ground = Off<showground5>();
        ground.ifdestroythis = new GameObject("block");
        Wire(spawner, cannon, ground);
        Host.Run(1);
        Assert.False(ground.showoutthis.activeSelf);
        // The hidden ground appears only after its blocking object is destroyed.
        Object.Destroy(ground.ifdestroythis);
        Host.Run(60, 0.1f);
        Assert.True(ground.showoutthis.activeSelf);
        // The spawner is expected at x = 3 after 60 steps of 0.1 and at x = 30 after 600 more. The
        // fired ball moves to positive x.
        Assert.Equal(new Vector3(3, 0, 0), spawner.transform.position);
        GameObject ball = GameObject.Find("fireball(Clone)");
        Assert.True(ball.transform.position.x > 0f);
        Host.Run(600, 0.1f);
        Assert.Equal(new Vector3(30, 0, 0), spawner.transform.position);
    }

    [Fact]
    public void J31_DecorationsTurnDriftAndExpire()
    {
        AutoRotator wheel = Make<AutoRotator>("wheel");
        wheel.RotationSpeed = 90;
        cloudtoright cloud = Make<cloudtoright>("cloud");
        Destroy_Somethings spark = Off<Destroy_Somethings>();
        spark.destroytime = 2;
        FTIE01_DeadTime smoke = Off<FTIE01_DeadTime>();
        smoke.deadtime = 1;
        FTIE01_DeadTime lasting = Off<FTIE01_DeadTime>();
        ParticleSortingLayer particles = Off<ParticleSortingLayer>();
        Renderer look = particles.gameObject.AddComponent<ParticleSystem>().GetComponent<Renderer>();
        Wire(spark, smoke, lasting, particles);
        Host.Run(10, 0.1f);
        // Ten steps of 0.1 make one second. At 90 degrees per second the wheel turns 90 degrees,
        // and the w of that rotation is cos 45°, about 0.7071. The cloud reaches x = 0.3 in the
        // same second.
        Assert.Equal(0.7071f, wheel.transform.rotation.w, 3);
        Assert.Equal(0.3f, cloud.transform.position.x, 3);
        Assert.Equal("foreground", look.sortingLayerName);
        Assert.Equal(2, look.sortingOrder);
        // The smoke has deadtime 1 and is gone, while the spark has destroytime 2 and is still
        // alive. After 1.1 more seconds the spark is gone, but the instance with the default
        // deadtime remains.
        Assert.True(smoke == null && spark != null);
        Host.Run(11, 0.1f);
        Assert.True(spark == null && lasting != null);
    }
}
