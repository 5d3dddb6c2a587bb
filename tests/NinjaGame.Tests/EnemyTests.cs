/*
 * Drives the game's enemy scripts in a scripted scene: each test spawns the player and enemies
 * with the Scene base's helpers, advances Host frame by frame, and checks health, hero exp, gold
 * and the clones that appear. Hits come from direct calls such as gethit or from
 * OnCollisionEnter2D messages, whose contact normal decides whether a touch counts as a stomp.
 * Static settings such as herostate.herolv and the NinjaMovementScript effect switches are
 * assigned before an enemy is made or hit. Spawned effects are found by their "(Clone)" names, and
 * Host.Clear starts a new scene within a test.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
    [Fact]
    public void J25_AnEnemyWakesNearTheNinjaChasesAndHurtsOnContact()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(8);
        Host.Run(1);
        Assert.Equal(1000f, enemy.Enemyhealth);
        Assert.False(enemy.AnimatorController.GetBool("Awake"));
        // After sixty frames the enemy is expected to be awake and to have closed in: its x must
        // lie between 0.4 and 7, below the 8 passed to Enemy.
        Host.Run(60);
        Assert.True(enemy.AnimatorController.GetBool("Awake"));
        Assert.InRange(enemy.transform.position.x, 0.4f, 7f);

        // A side-on contact with normal (1,0) is expected to hurt only the ninja, leaving the
        // enemy at its full 1000.
        enemy.SendMessage("OnCollisionEnter2D", new Collision2D(ninja.gameObject, new Vector2(1, 0)));
        Assert.InRange(ninja.playerhealth, 2000 - 60, 2000 - 10);
        Assert.Equal(1000f, enemy.Enemyhealth);
    }

    [Fact]
    public void J25_AStompFromAboveHurtsTheEnemyAndBouncesTheNinja()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(30);
        Host.Run(1);
        // A normal of (0,-1) marks the touch as coming from above, so the damage goes the other
        // way and the ninja is also thrown upward.
        enemy.SendMessage("OnCollisionEnter2D", new Collision2D(ninja.gameObject, new Vector2(0, -1)));
        Assert.InRange(enemy.Enemyhealth, 1000 - 150, 1000 - 100);
        Assert.Equal(2000f, ninja.playerhealth);
        Assert.True(ninja.GetComponent<Rigidbody2D>().velocity.y > 0f);
    }

    [Fact]
    public void J25_AHigherHeroLevelMakesTougherEnemiesAndABossHasItsOwnHealth()
    {
        NinjaMovementScript ninja = Player();
        // Health is read straight after Enemy returns, with no frame run, so the level-scaled
        // value must already be in place by then.
        herostate.herolv = 6;
        Assert.Equal(20000f, Enemy<Enemy_walk>(30).Enemyhealth);
        herostate.herolv = 21;
        Assert.Equal(160000f, Enemy<Enemy_FlyingA>(30).Enemyhealth);
        herostate.herolv = 3;
        // The callback sets the boss flag and setEnemyhp1, and at level 3 the boss is expected to
        // carry exactly that 50000 instead of the level-scaled value.
        Enemy_walk boss = Enemy<Enemy_walk>(30, e => { e.isthisboos = 1; e.setEnemyhp1 = 50000; });
        Assert.Equal(50000f, boss.Enemyhealth);
    }

    static GameObject Shot()
    {
        // Returns the first of the four shot clones that exists, or null when none has been
        // spawned yet.
        return GameObject.Find("bow(Clone)") ?? GameObject.Find("bowleft(Clone)") ?? GameObject.Find("bowskill(Clone)") ?? GameObject.Find("bowleftskill(Clone)");
    }

    [Fact]
    public void J25_BowmenAndMagesShootOnceTheNinjaIsInRange()
    {
        Player();
        Enemy<Enemy_walk_farattack>(12);
        Host.Run(40);
        Assert.Null(Shot());
        // Moving the tagged player to x=6 puts it within range of the bowman passed 12, so the
        // next 40 frames must produce a shot.
        GameObject.FindGameObjectWithTag("Player").transform.position = new Vector3(6, 0, 0);
        Host.Run(40);
        Assert.NotNull(Shot());

        Host.Clear();
        Player();
        Enemy<Enemy_walk_magicattack1>(7);
        Host.Run(40);
        Assert.NotNull(Shot());

        DeadThrowsNothing<Enemy_walk_farattack>();
        DeadThrowsNothing<Enemy_walk_magicattack1>();
        DeadThrowsNothing<Enemy_walk_magicattack_nomove>();
    }

    // An archer or mage killed with the ninja in range throws nothing more while it fades.
    static void DeadThrowsNothing<T>() where T : MonoBehaviour
    {
        Host.Clear();
        Player();
        T enemy = Enemy<T>(3);
        Host.Run(1);
        // Reflection is needed because T is only known as a MonoBehaviour; a health of 0 after one
        // frame kills the enemy while the ninja is still in range.
        typeof(T).GetField("Enemyhealth").SetValue(enemy, 0f);
        Host.Run(50);
        Assert.Null(Shot());
    }

    [Fact]
    public void J25_AHealerThrowsHealingAndAHurtEnemyTakesIt()
    {
        Player();
        Enemy_walk_hp healer = Enemy<Enemy_walk_hp>(5, e =>
        {
            // Adding hpball_heal to the two ball objects before any frame runs means every thrown
            // clone carries it, because cloning copies each component.
            e.hpball.AddComponent<hpball_heal>();
            e.hpballbig.AddComponent<hpball_heal>().bigball = true;
        });
        Host.Run(40);
        hpball_heal thrown = (GameObject.Find("hpball(Clone)") ?? GameObject.Find("hpballbig(Clone)")).GetComponent<hpball_heal>();
        Enemy_walk ally = Enemy<Enemy_walk>(30);
        Enemy_FlyingA flyer = Enemy<Enemy_FlyingA>(40);
        Enemy_walk_nomove still = Enemy<Enemy_walk_nomove>(50);
        Host.Run(1);
        ally.gethit(400);
        flyer.gethit(400);
        still.gethit(400);
        float hurt = ally.Enemyhealth, flyerhurt = flyer.Enemyhealth, stillhurt = still.Enemyhealth;
        // It is not known which size was thrown, so the other size is instantiated by hand and
        // both are tested.
        GameObject other = thrown.bigball ? healer.hpball : healer.hpballbig;
        hpball_heal second = ((GameObject)Object.Instantiate(other, healer.transform.position, healer.transform.rotation)).GetComponent<hpball_heal>();
        hpball_heal small = thrown.bigball ? second : thrown, big = thrown.bigball ? thrown : second;
        // The same small ball is used on the walker and then on the flyer, so one ball is expected
        // to heal more than one enemy. The walker gains a third of 1000: if the hit left 600, it
        // should read about 933.3.
        Enter(small, BodyOf(ally));
        Enter(small, BodyOf(flyer));
        Assert.Equal(hurt + 1000f / 3, ally.Enemyhealth, 1);
        Assert.True(flyer.Enemyhealth > flyerhurt);
        Enter(small, BodyOf(still));
        // The stationary enemy is instead healed by half of its current health, so 500 would
        // become 750.
        Assert.Equal(stillhurt * 1.5f, still.Enemyhealth, 1);
        Enter(big, BodyOf(ally));
        // The big ball is expected to bring the walker back to its full 1000 within one frame.
        Host.Run(1);
        Assert.Equal(1000f, ally.Enemyhealth);
    }

    [Fact]
    public void J25_AFlyingEnemyWakesFromFartherAndComesAtTheNinja()
    {
        Player();
        // With speed 3, the flyer passed 14 must wake and get below x=13 within 60 frames, a wider
        // reach than the walker that woke from 8.
        Enemy_FlyingA flyer = Enemy<Enemy_FlyingA>(14, e => e.speed = 3);
        Host.Run(60);
        Assert.True(flyer.transform.position.x < 13f);
    }

    [Fact]
    public void J26_AKilledEnemyPaysExpAndGoldOnceAndIsGone()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(30);
        Host.Run(1);
        // Forcing the ninja into the air and pressing jump uses up its air jump, so the later jump
        // shows whether the kill gave it back.
        NinjaMovementScript.IsGrounded = false;
        ninja.Button_Jump_press();
        for (int i = 0; i < 10; i++) enemy.gethit(100);
        Host.Run(2);
        // Ten hits of 100 are expected to kill the 1000-health walker, paying 40 exp and bringing
        // gold to 1010, with both totals also stored in PlayerPrefs.
        Assert.Equal(40f, herostate.heroexp);
        Assert.Equal(1010, wepon_clickuplv.goldandmoney);
        Assert.Equal(1010, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("heroexp"));
        Assert.False(enemy.GetComponent<BoxCollider2D>().enabled);
        ninja.Button_Jump_release();
        ninja.Button_Jump_press();
        Assert.Equal(ninja.JumpForce, ninja.GetComponent<Rigidbody2D>().velocity.y);
        Host.Run(70);
        // Once destroyed, the enemy compares equal to null, and exp still reading 40 shows the
        // reward was paid only once while the enemy lingered.
        Assert.True(enemy == null);
        Assert.Equal(40f, herostate.heroexp);

        herostate.herolv = 18;
        BossOfTheFourthBandPays<Enemy_walk_farattack>();
        BossOfTheFourthBandPays<Enemy_walk_farattack_nomove>();
        BossOfTheFourthBandPays<Enemy_walk_magicattack1>();
        BossOfTheFourthBandPays<Enemy_walk_magicattack_nomove>();
        BossOfTheFourthBandPays<Enemy_walk_hp>();
    }

    // A boss of hero levels 16 to 20, killed: it pays ten times an ordinary enemy of that band.
    static void BossOfTheFourthBandPays<T>() where T : MonoBehaviour
    {
        float exp = herostate.heroexp;
        int gold = wepon_clickuplv.goldandmoney;
        // The boss flag and setEnemyhp4 are set by reflection, since T is only a MonoBehaviour.
        // The checks are relative to the saved totals, so the helper can run again and again: 1800
        // exp and 500 gold, against 180 and 50 for an ordinary enemy.
        T boss = Enemy<T>(20, b => { typeof(T).GetField("isthisboos").SetValue(b, 1); typeof(T).GetField("setEnemyhp4").SetValue(b, 90000f); });
        Host.Run(1);
        typeof(T).GetField("Enemyhealth").SetValue(boss, 0f);
        Host.Run(1);
        Assert.Equal(exp + 1800f, herostate.heroexp);
        Assert.Equal(gold + 500, wepon_clickuplv.goldandmoney);
    }

    // An enemy at the highest hero level, which a dozen hits leave standing.
    static Enemy_walk ToughEnemy()
    {
        herostate.herolv = 21;
        Enemy_walk enemy = Enemy<Enemy_walk>(30);
        Host.Run(1);
        return enemy;
    }

    [Fact]
    public void J26_WeaponEffectsFireAtTheirOdds()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = ToughEnemy();
        // The three SW switches are set to 1 and the three use…_effect values to 2, under which
        // twelve hits are expected to set off every effect. Taking 1500 of the ninja's 2000 first
        // makes the health gain from bloodsucking visible as more than 500.
        NinjaMovementScript.SWB = NinjaMovementScript.SWC = NinjaMovementScript.SWF = 1;
        NinjaMovementScript.useB_effect = NinjaMovementScript.useC_effect = NinjaMovementScript.useF_effect = 2;
        wepon_lvandpower.splv4aa = 1f;
        ninja.gethurt(1500);
        for (int i = 0; i < 12; i++) enemy.gethit(100);
        Assert.NotNull(GameObject.Find("MyTextMeshblood(Clone)"));
        Assert.True(ninja.playerhealth > 500f);
        Assert.NotNull(GameObject.Find("MyTextMeshstop(Clone)"));
        Assert.NotNull(GameObject.Find("MyTextMeshmagic(Clone)"));
        Assert.True(Slidercontrol.hasredattack && Slidercontrol_blue.hasblueattack);
        Assert.True(soundcontrol.letplaysound8);
        Host.Run(1);
        // The label reads "Bloodsucking" only after a frame has run, so the clone's text is filled
        // in after it spawns.
        Assert.Equal("Bloodsucking", GameObject.Find("MyTextMeshblood(Clone)").GetComponent<TextMesh>().text);

        NinjaMovementScript.havepower = NinjaMovementScript.useE_effect = 1;
        Enemy_walk_nomove still = Enemy<Enemy_walk_nomove>(40);
        Host.Run(1);
        float full = still.Enemyhealth;
        // With havepower and useE_effect set, even a side-on touch is expected to hurt the still
        // enemy, unlike the plain contact in the first test.
        still.SendMessage("OnCollisionEnter2D", new Collision2D(ninja.gameObject, new Vector2(1, 0)));
        Assert.True(still.Enemyhealth < full);
    }

    [Fact]
    public void J26_TheFireBurnsTheEnemyEachFrameFor120FramesThenGoesOut()
    {
        Player();
        Enemy_walk enemy = ToughEnemy();
        enemy.fireballeffect.AddComponent<fireball_burn>();
        NinjaMovementScript.addfire = 1;
        NinjaMovementScript.useH_effect = 2;
        wepon_lvandpower.splv5a = 20f;
        // Hitting stops once the fire clone appears, so the burn starts at a known frame.
        for (int i = 0; i < 12 && GameObject.Find("fireballeffect(Clone)") == null; i++) enemy.gethit(100);
        fireball_burn fire = GameObject.Find("fireballeffect(Clone)").GetComponent<fireball_burn>();
        Enter(fire, BodyOf(enemy));
        // The fire is entered through both the body and the circle collider, yet the expected
        // total is 120 × 20 = 2400 over 120 frames, so touching two colliders of one enemy must
        // not double the burn.
        Enter(fire, enemy.GetComponent<CircleCollider2D>());
        float burning = enemy.Enemyhealth;
        Host.Run(120);
        Assert.Equal(burning - 120 * 20f, enemy.Enemyhealth, 1);
        // On frame 121 the fire must be gone and health unchanged, so the burn lasts exactly 120
        // frames.
        Host.Run(1);
        Assert.True(fire == null);
        Assert.Equal(burning - 120 * 20f, enemy.Enemyhealth, 1);

        fire = ((GameObject)Object.Instantiate(enemy.fireballeffect, enemy.transform.position, enemy.transform.rotation)).GetComponent<fireball_burn>();
        Enter(fire, BodyOf(enemy));
        // A second fire is made by hand and its enemy destroyed; within two frames the fire must
        // be gone as well.
        Object.Destroy(enemy.gameObject);
        Host.Run(2);
        Assert.True(fire == null);
    }

    [Fact]
    public void J26_WithoutTheWeaponNoEffectFires()
    {
        Player();
        Enemy_walk enemy = ToughEnemy();
        // Only the use…_effect values are set here, not the SW switches the earlier test turned
        // on, so no effect text may appear.
        NinjaMovementScript.useB_effect = NinjaMovementScript.useC_effect = NinjaMovementScript.useF_effect = 2;
        for (int i = 0; i < 12; i++) enemy.gethit(100);
        Assert.Null(GameObject.Find("MyTextMeshblood(Clone)") ?? GameObject.Find("MyTextMeshstop(Clone)") ?? GameObject.Find("MyTextMeshmagic(Clone)"));
    }

    [Fact]
    public void J26_TheDeathEffectKillsAtOnce()
    {
        Player();
        Enemy_walk enemy = ToughEnemy();
        NinjaMovementScript.SWD = 1;
        wepon_lvandpower.splv5b = 2;
        // Hitting stops at the first "dead" text; health must then be exactly 0, and after a frame
        // the level-21 kill pays 200 exp.
        for (int i = 0; i < 12 && GameObject.Find("MyTextMeshdead(Clone)") == null; i++) enemy.gethit(100);
        Assert.Equal(0f, enemy.Enemyhealth);
        Host.Run(1);
        Assert.Equal(200f, herostate.heroexp);
    }
}
