/*
 * Checks the ninja's items, HUD, damage, healing and respawning, and the sound controller.
 * Player() creates the ninja, Charger creates the skill pools, and BodyOf gives the collider that
 * hazards touch. Item slots are built by Slot, which fills their public fields by reflection
 * before they start. The numbers assume 2000 max health, pools of 450 and regeneration of 0.1% of
 * max health per second.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayerTests : Scene
{
    /// <summary>
    /// Fresh sprites give each item state its own reference, so tests can tell the shown icon with
    /// Assert.Same.
    /// </summary>
    static fight_item_system Items()
    {
        fight_item_system items = Make<fight_item_system>("items");
        items.reditems = new Sprite(); items.reditemm = new Sprite(); items.rediteml = new Sprite();
        items.blueitems = new Sprite(); items.blueitemm = new Sprite(); items.blueiteml = new Sprite();
        items.noitem = new Sprite();
        return items;
    }

    /// <summary>
    /// Fields are set by name through reflection. A slot type that lacks any of these five public
    /// fields makes GetField return null, and SetValue then throws.
    /// </summary>
    static T Slot<T>(NinjaMovementScript ninja, fight_item_system items, Slidercontrol red = null, Slidercontrol_blue blue = null) where T : MonoBehaviour
    {
        GameObject go = Make(typeof(T).Name);
        T slot = go.AddComponent<T>();
        typeof(T).GetField("itemicon").SetValue(slot, Make<SpriteRenderer>("icon"));
        typeof(T).GetField("itemsystem").SetValue(slot, items);
        typeof(T).GetField("NinjaMovScript").SetValue(slot, ninja);
        typeof(T).GetField("thisisredscript").SetValue(slot, red);
        typeof(T).GetField("thisisbluescript").SetValue(slot, blue);
        go.SetActive(true);
        // One run lets the slot start and pick its icon before the test presses it.
        Host.Run(1);
        return slot;
    }

    [Fact]
    public void J22_ARedPotionHealsOnceAndEmptiesItsSlot()
    {
        NinjaMovementScript ninja = Player();
        Touch_BTN_item1 slot = Slot<Touch_BTN_item1>(ninja, Items());
        Assert.Same(slot.itemsystem.reditems, slot.itemicon.sprite);
        ninja.playerhealth = 1000;
        // The red potion heals 600, from 1000 to 1600, saves "no" to itema1 and shows the empty
        // icon. A second press heals nothing.
        slot.OnPress_IE();
        Assert.Equal(1600f, ninja.playerhealth, 1);
        Assert.Equal("no", PlayerPrefs.GetString("itema1"));
        Assert.Same(slot.itemsystem.noitem, slot.itemicon.sprite);
        slot.OnPress_IE();
        Host.Run(1);
        Assert.Equal(1600f, ninja.playerhealth, 0);
    }

    [Fact]
    public void J22_ABluePotionFillsBothSkillPools()
    {
        NinjaMovementScript ninja = Player();
        Slidercontrol red = Charger<Slidercontrol>(ninja);
        Slidercontrol_blue blue = Charger<Slidercontrol_blue>(ninja);
        red.mainSlider.value = blue.mainSlider.value = 100;
        buyitemscript.itemb2 = "mb";
        Touch_BTN_item2b slot = Slot<Touch_BTN_item2b>(ninja, Items(), red, blue);
        // Both pools go from 100 to their 450 cap, and the static itemb2 is cleared to "no".
        slot.OnPress_IE();
        Assert.Equal(450f, red.mainSlider.value);
        Assert.Equal(450f, blue.mainSlider.value);
        Assert.Equal("no", buyitemscript.itemb2);
    }

    [Fact]
    public void J22_ThePanelTurnsToTheItemPagesAndBackToTheFight()
    {
        GameObject[] icons = new GameObject[11];
        for (int i = 0; i < icons.Length; i++) { icons[i] = Make("icon" + i); icons[i].SetActive(true); }
        Touch_BTN_Changeto2 page2 = Make<Touch_BTN_Changeto2>("page 2");
        Touch_BTN_backtofight back = Make<Touch_BTN_backtofight>("back");
        foreach (MonoBehaviour b in new MonoBehaviour[] { page2, back })
        {
            string[] names = { "changeto1icon", "changeto2icon", "item3icon", "item2icon", "item1icon", "item3iconb", "item2iconb", "item1iconb", "backtofighticon", "blueicon", "redicon" };
            // The null-conditional skips names a class does not declare. The icon, tint and jump
            // fields below have no such guard, so both classes must declare them.
            for (int i = 0; i < names.Length; i++) b.GetType().GetField(names[i])?.SetValue(b, icons[i]);
            b.GetType().GetField("fighticon").SetValue(b, Make("fight icon"));
            b.GetType().GetField("jumpicon").SetValue(b, Make("jump icon"));
            b.GetType().GetField("ButtonEnabledSprite").SetValue(b, Make<SpriteRenderer>("tint"));
        }
        // The page-2 button shows the alternate item icons and the back button and hides the
        // first-page ones; the back button reverses this.
        page2.OnPress_IE();
        Assert.True(page2.item1iconb.activeSelf && page2.backtofighticon.activeSelf);
        Assert.False(page2.item1icon.activeSelf || page2.redicon.activeSelf);
        back.OnPress_IE();
        Assert.True(back.redicon.activeSelf && back.fighticon.activeSelf);
        Assert.False(back.item1iconb.activeSelf || back.backtofighticon.activeSelf);
    }

    [Fact]
    public void J22_TheHudShowsHealthAndBothPools()
    {
        NinjaMovementScript ninja = Player();
        fighthpredblue hud = Make("hud").AddComponent<fighthpredblue>();
        hud.hptxt = Make<Text>("hp"); hud.redtxt = Make<Text>("red"); hud.bluetxt = Make<Text>("blue");
        hud.thisisplayerscript = ninja;
        hud.thisisredscript = Charger<Slidercontrol>(ninja);
        hud.thisisbluescript = Charger<Slidercontrol_blue>(ninja);
        hud.thisisredscript.mainSlider.value = 100;
        hud.gameObject.SetActive(true);
        ninja.gethurt(500);
        // After 500 damage health is 1500. Half a second of regeneration adds 1, which is 0.1% of
        // 2000 per second times 0.5. The red pool shows 100 rising to 101, and blue is full.
        Host.Run(1, 0.5f);
        Assert.Equal("1501/2000", hud.hptxt.text);
        Assert.Equal("101/450", hud.redtxt.text);
        Assert.Equal("450/450", hud.bluetxt.text);
    }

    [Fact]
    public void J23_AnAreaHurtsOnceAndTheDamageNumberShowsIt()
    {
        NinjaMovementScript ninja = Player();
        damagepointshow show = Make<damagepointshow>("damage point");
        show.MyTransform = ninja.transform;
        show.MyTextMesh = Host.Prefab("player number").AddComponent<TextMesh>();
        show.MyTextMesh.gameObject.AddComponent<damagetext_player>();
        gethurtareaanddestroy spikes = Make<gethurtareaanddestroy>("spikes");
        spikes.gethurtint = 100;
        // The spikes hurt once for 100 and destroy themselves, and the spawned damage number reads
        // "100".
        Enter(spikes, BodyOf(ninja));
        Assert.Equal(1900f, ninja.playerhealth);
        Host.Run(2);
        Assert.True(spikes == null);
        Assert.Equal("100", GameObject.Find("player number(Clone)").GetComponent<TextMesh>().text);
    }

    [Fact]
    public void J23_AnArrowFliesAtThePlayerAndHurtsOnContact()
    {
        NinjaMovementScript ninja = Player();
        farattackplayer arrow = Make<farattackplayer>("arrow");
        arrow.transform.position = new Vector3(10, 0, 0);
        Host.Run(2, 0.1f);
        // Two steps of 0.1 take the arrow from x = 10 to 4, which is 30 units per second toward
        // the player. Its damage is expected between 10 and 20.
        Assert.Equal(4f, arrow.transform.position.x, 3);
        Enter(arrow, BodyOf(ninja));
        Assert.InRange(ninja.playerhealth, 2000 - 20, 2000 - 10);
        Host.Run(1);
        Assert.True(arrow == null);
    }

    [Fact]
    public void J23_HealthComesBackButNeverPastTheMax()
    {
        NinjaMovementScript ninja = Player();
        ninja.gethurt(1000);
        // One second of regeneration adds 2, from 1000 to 1002. Direct healing adds on top of
        // that, and any heal is capped at the 2000 max.
        Host.Run(10, 0.1f);
        Assert.Equal(1002f, ninja.playerhealth, 1);
        ninja.gethp(500);
        Assert.Equal(1502f, ninja.playerhealth, 1);
        ninja.SendMessage("gethp", 5000f);
        Assert.Equal(2000f, ninja.playerhealth);

        gethurtarea fire = Make<gethurtarea>("fire");
        fire.playerscripthp = ninja;
        fire.gethurtint = 50;
        fire.SendMessage("OnTriggerStay2D", BodyOf(ninja));
        // Two stays of a 50-damage area take 100 in total.
        fire.SendMessage("OnTriggerStay2D", BodyOf(ninja));
        Assert.Equal(1900f, ninja.playerhealth);

        rehp spring = Make<rehp>("spring");
        spring.playerscript = ninja;
        spring.playerred = Charger<Slidercontrol>(ninja);
        spring.playerblue = Charger<Slidercontrol_blue>(ninja);
        spring.playerred.mainSlider.value = 100;
        Host.Run(1, 0.1f);
        float before = ninja.playerhealth;
        // The spring multiplies health and the red pool by 1.1, so the pool goes from 100 to 110.
        // One more run is expected to bring health to full.
        spring.SendMessage("OnTriggerStay2D", BodyOf(ninja));
        Assert.Equal(before * 1.1f, ninja.playerhealth, 1);
        Assert.Equal(110f, spring.playerred.mainSlider.value, 2);
        Host.Run(1, 0.1f);
        Assert.Equal(2000f, ninja.playerhealth);
    }

    [Fact]
    public void J24_TheNinjaComesBackAtTheLastCheckpointWithFullHealth()
    {
        NinjaMovementScript ninja = Player(-5);
        KillZone pit = Make<KillZone>("pit");
        pit.MyMeshrenderer = Make<MeshRenderer>("pit mesh");
        pit.gameObject.SetActive(true);
        ninja.transform.position = new Vector3(3, 0, 0);
        // Player(-5) sets the start at x = -5, so falling into the pit from x = 3 returns the
        // ninja there.
        pit.SendMessage("OnCollisionEnter2D", new Collision2D(ninja.gameObject, new Vector2(0, -1)));
        Assert.Equal(-5f, ninja.transform.position.x);

        Checkpoint point = Make<Checkpoint>("checkpoint");
        point.MyMeshrenderer = Make<MeshRenderer>("flag");
        point.transform.position = new Vector3(8, 1, 0);
        point.gameObject.SetActive(true);
        Host.Run(1);
        Assert.False(point.MyMeshrenderer.enabled);
        // The flag's mesh is hidden after start-up. Touching the checkpoint makes (8, 1, 0) the
        // respawn point, and a 2500 hit, more than max health, brings the ninja back there at full
        // health.
        Enter(point, BodyOf(ninja));
        ninja.transform.position = new Vector3(12, 0, 0);
        ninja.gethurt(2500);
        Assert.Equal(new Vector3(8, 1, 0), ninja.transform.position);
        Assert.Equal(2000f, ninja.playerhealth);
    }

    [Fact]
    public void J32_EachSoundFlagPlaysItsClipOnceAndTheSoundsOutliveALevelLoad()
    {
        GameObject go = Make("sound");
        AudioSource source = go.AddComponent<AudioSource>();
        soundcontrol sound = go.AddComponent<soundcontrol>();
        sound.sound1 = new AudioClip(); sound.sound3 = new AudioClip(); sound.sound8 = new AudioClip();
        go.SetActive(true);
        Host.Run(1);
        // Whatever played during start-up is cleared, so only the clips caused by the flags are
        // counted.
        source.played.Clear();
        // Setting the flag plays sound3 once within two runs and resets the flag to false.
        soundcontrol.letplaysound3 = true;
        Host.Run(2);
        Assert.Equal(new[] { sound.sound3 }, source.played);
        Assert.False(soundcontrol.letplaysound3);

        // Loading the hero info level is expected to leave the sound component alive, which then
        // plays sound1 after one run.
        Make<loadgamelv>("menu").loadgame1_2();
        Assert.Equal("gameheroinfo", Application.loadedLevelName);
        Host.Run(1);
        Assert.True(sound != null);
        Assert.Equal(new[] { sound.sound3, sound.sound1 }, source.played);
    }
}
