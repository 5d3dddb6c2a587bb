// The host's part, with the stand-in of the engine: the objects of a start screen and of a short
// fight, built from the game's classes as a scene would, then frames, a walk, attack presses and hits.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    // Built inactive, so the fields are set before the object wakes, as a scene does.
    static GameObject Make(string name, string tag = "Untagged")
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Makes an active object with a single component, for parts whose values are only set and read
    /// back.
    /// </summary>
    static T Part<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    static void Main()
    {
        // The start screen: the save, and the hero's status.
        Make("save").AddComponent<herostatesave>().gameObject.SetActive(true);
        GameObject heroScreen = Make("herostate");
        herostate hero = heroScreen.AddComponent<herostate>();
        hero.newlveffect = Make("newrank");
        hero.heroexpbar = Part<Slider>("expbar");
        hero.posimg = Part<Image>("rank");
        hero.lvtext = Part<Text>("lv"); hero.heroexptext = Part<Text>("exp"); hero.heropostext = Part<Text>("pos");
        hero.herosaltext = Part<Text>("salary"); hero.hptext = Part<Text>("hp"); hero.redmtext = Part<Text>("red");
        hero.bluemtext = Part<Text>("blue"); hero.showhelptext = Part<Text>("regen"); hero.addpointtext = Part<Text>("points");
        hero.getmoneytext = Part<Text>("getmoney");
        // The hero screen is activated only after all of herostate's fields are assigned.
        heroScreen.SetActive(true);
        // One frame of 1/60 second runs Start, then FixedUpdate and Update, of every awake script.
        Host.Run(1);
        Console.WriteLine(hero.lvtext.text + " | " + hero.heropostext.text + " | gold " + wepon_clickuplv.goldandmoney);
        Console.WriteLine(hero.hptext.text + " | " + hero.showhelptext.text);

        // A short fight: the player, its attacks and the attack button, and one enemy.
        GameObject player = Make("ninja", "Player");
        // NinjaMovementScript.Awake fetches this body, and FixedUpdate writes its velocity. Each
        // frame moves the object by velocity times deltaTime.
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<BoxCollider2D>();
        NinjaMovementScript ninja = player.AddComponent<NinjaMovementScript>();
        // The animator must be set before the first FixedUpdate, which calls SetFloat and SetBool
        // on it.
        ninja.AnimatorController = Part<Animator>("ninja sprite");
        attackcombo attacks = player.AddComponent<attackcombo>();
        // getfight cycles through these three zones, so presses use sword1, sword2, sword3, then
        // sword1 again.
        attacks.swordattack = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject zone = Make("sword" + (i + 1), "attackrange");
            zone.AddComponent<attackzone>();
            zone.AddComponent<startattackandskill>();
            attacks.swordattack[i] = zone;
        }
        // After each attack, showattack turns this object off and on again.
        attacks.attackend = Make("attackend");
        attacks.attackend.AddComponent<afterattackandskill>();
        Touch_BTN_ATK button = Make("attack button").AddComponent<Touch_BTN_ATK>();
        button.NinjaMovScript = ninja;
        button.startattck = attacks;
        button.gameObject.SetActive(true);
        player.SetActive(true);
        // Contacts are delivered by hand. A normal of (0, 1) has y above 0.5, so the ninja counts
        // as grounded.
        player.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject("ground"), new Vector2(0, 1)));

        Enemy_walk enemy = MakeEnemy(new Vector3(6, 0, 0));
        Host.Run(2);
        Console.WriteLine("enemy health " + enemy.Enemyhealth.ToString("0"));

        // Hold the right button until the ninja stands next to the enemy.
        Touch_BTN_Right right = Part<Touch_BTN_Right>("right button");
        // Holding the button gives a speed of 6 units per second, or 0.1 per frame. With a still
        // enemy, a gap of 6 would close to 1.5 in 45 frames; 120 frames is the cap.
        right.OnPress_IE();
        for (int frame = 0; frame < 120 && enemy.transform.position.x - player.transform.position.x > 1.5f; frame++) Host.Run(1);
        // The next FixedUpdate sets the x velocity to zero, which is why one more frame runs here.
        right.OnRelease_IE();
        Host.Run(1);
        Console.WriteLine("ninja at x " + player.transform.position.x.ToString("0.0") + " | enemy at x " + enemy.transform.position.x.ToString("0.0"));

        // Press attack and deliver the hit of each sword zone as it shows, until the enemy falls.
        for (int press = 1; enemy != null && enemy.Enemyhealth > 0.001f && press <= 30; press++)
        {
            button.OnPress_IE();
            foreach (GameObject zone in attacks.swordattack)
                if (zone.activeSelf) zone.SendMessage("OnTriggerEnter2D", enemy.GetComponent<BoxCollider2D>());
            // Twenty frames last 1/3 second, which is longer than attacktime's 0.3, so the zone
            // hides and attackend toggles before the next press.
            Host.Run(20);
            // Health below zero is printed as 0.
            if (enemy != null) Console.WriteLine("hit " + press + ": enemy health " + Math.Max(0f, enemy.Enemyhealth).ToString("0"));
        }
        // Seventy more frames let timed destroys and coroutines started by the last hit run before
        // the totals are printed.
        Host.Run(70);
        Console.WriteLine("enemy " + (enemy == null ? "gone" : "still there") + " | exp " + herostate.heroexp
            + "/" + herostate.heroexpfull + " | gold " + wepon_clickuplv.goldandmoney + " | player health "
            + ninja.playerhealth.ToString("0") + "/" + ninja.maxplayerhealth.ToString("0"));
        // Writes the PlayerPrefs store to its file if it was loaded; program exit also saves it.
        PlayerPrefs.Save();
    }

    static Enemy_walk MakeEnemy(Vector3 position)
    {
        GameObject go = Make("enemy", "Enemy");
        go.transform.position = position;
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<CircleCollider2D>();
        go.AddComponent<BoxCollider2D>();
        go.AddComponent<AudioSource>();
        // The enemy's fields are all set while its object is still inactive.
        Enemy_walk enemy = go.AddComponent<Enemy_walk>();
        enemy.stings = new AudioClip[5];
        enemy.speed = 3;
        enemy.AnimatorController = Part<Animator>("enemy animator");
        enemy.MySpriteOBJ = Part<SpriteRenderer>("enemy sprite").gameObject;
        enemy.ParticleTrail = Part<ParticleSystem>("trail");
        enemy.healthBar = Part<SpriteRenderer>("hpbar");
        enemy.healthBarBase = Part<SpriteRenderer>("hpbarbase");
        enemy.healthBarBasenext = Part<SpriteRenderer>("hpbarbasenext");
        // Prefabs stay out of the frame loop, and Instantiate copies them into the scene.
        enemy.hasitem = Host.Prefab("item");
        enemy.swordskill = Host.Prefab("enemy sword");
        enemy.attackeffect = Host.Prefab("hit effect");
        enemy.hpballeffect = Host.Prefab("hp effect");
        enemy.fireballeffect = Host.Prefab("fire");
        TextMesh number = Host.Prefab("damage number").AddComponent<TextMesh>();
        number.gameObject.AddComponent<damagetext>();
        // A single TextMesh object serves every damage-text field.
        enemy.MyTextMesh = enemy.MyTextMeshRed = enemy.MyTextMeshBlue = enemy.MyTextMeshblood = enemy.MyTextMeshmagic = number;
        enemy.MyTextMeshback = enemy.MyTextMeshdead = enemy.MyTextMeshfire = enemy.MyTextMeshpower = enemy.MyTextMeshstop = number;
        go.SetActive(true);
        return enemy;
    }
}
