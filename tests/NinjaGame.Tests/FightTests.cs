/*
 * Tests the player's controls and attacks: touch buttons and charge controls are built with the
 * Scene base's helpers, wired to the ninja and its attackcombo, and pressed and released by
 * calling OnPress_IE and OnRelease_IE. Host.Run advances the scene, often with 0.1 as its second
 * argument, which the movement numbers show acts as the frame step. The assertions read positions,
 * rigidbody velocity, animator values, which attack objects are active, slider values and enemy
 * health. Grounding lives in the static NinjaMovementScript.IsGrounded, so setting it decides
 * whether a press acts as a ground action or an air action.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : Scene
{
    static Touch_BTN_ATK AttackButton(NinjaMovementScript ninja)
    {
        // Every attack test wires its button this way, to the given ninja and to that ninja's
        // attackcombo.
        Touch_BTN_ATK button = Make<Touch_BTN_ATK>("attack button");
        button.NinjaMovScript = ninja;
        button.startattck = ninja.GetComponent<attackcombo>();
        return button;
    }

    [Fact]
    public void J19_TheNinjaRunsWhileAMoveButtonIsHeldAndJumps()
    {
        NinjaMovementScript ninja = Player();
        Touch_BTN_Right right = Make<Touch_BTN_Right>("right button");
        Touch_BTN_Left left = Make<Touch_BTN_Left>("left button");
        right.OnPress_IE();
        // Ten steps of 0.1 move the ninja 6 units, which is 6 units a second, the same 6 the
        // animator receives as HorizontalSpeed.
        Host.Run(10, 0.1f);
        Assert.Equal(6f, ninja.transform.position.x, 3);
        Assert.Equal(6f, ninja.AnimatorController.GetFloat("HorizontalSpeed"));
        right.OnRelease_IE();
        left.OnPress_IE();
        // Five steps to the left take it back 3 units (6 − 0.5 × 6 = 3), and after release five
        // more steps leave it at 3, so movement stops with the button.
        Host.Run(5, 0.1f);
        Assert.Equal(3f, ninja.transform.position.x, 3);
        left.OnRelease_IE();
        Host.Run(5, 0.1f);
        Assert.Equal(3f, ninja.transform.position.x, 3);

        Touch_BTN_Jump jump = Make<Touch_BTN_Jump>("jump button");
        jump.NinjaMovScript = ninja;
        jump.ButtonEnabledSprite = Make<SpriteRenderer>("jump sprite");
        // Pressing jump sets the vertical velocity to JumpForce, and releasing cuts it to 0.
        jump.OnPress_IE();
        Assert.Equal(ninja.JumpForce, ninja.GetComponent<Rigidbody2D>().velocity.y);
        jump.OnRelease_IE();
        Assert.Equal(0f, ninja.GetComponent<Rigidbody2D>().velocity.y);
    }

    [Fact]
    public void J19_OneMoreJumpInTheAirUntilTheNinjaLandsOrKillsAnEnemy()
    {
        NinjaMovementScript ninja = Player();
        Rigidbody2D body = ninja.GetComponent<Rigidbody2D>();
        ninja.Button_Jump_press();
        // Ending contact with an object other than ground leaves IsGrounded true; only ending
        // contact with the ground object clears it.
        ninja.SendMessage("OnCollisionExit2D", new Collision2D(new GameObject("other"), new Vector2(0, 1)));
        Assert.True(NinjaMovementScript.IsGrounded);
        ninja.SendMessage("OnCollisionExit2D", new Collision2D(GameObject.Find("ground"), Vector2.zero));
        Assert.False(NinjaMovementScript.IsGrounded);
        ninja.Button_Jump_release();
        // In the air, the first press after a release still gives a full JumpForce and the next
        // gives nothing, so there is one extra jump, which NinjaKilledEnemy restores.
        ninja.Button_Jump_press();
        Assert.Equal(ninja.JumpForce, body.velocity.y);
        ninja.Button_Jump_release();
        ninja.Button_Jump_press();
        Assert.Equal(0f, body.velocity.y);
        ninja.NinjaKilledEnemy();
        ninja.Button_Jump_press();
        Assert.Equal(ninja.JumpForce, body.velocity.y);
    }

    [Fact]
    public void J20_TheAttackButtonSwingsTheComboAndItsZoneHitsTheEnemy()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(20);
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        Touch_BTN_ATK button = AttackButton(ninja);
        Host.Run(1);

        // The first press shows the first sword zone and sets isfighting, and a second press right
        // away must not move on to the next zone while the swing lasts.
        button.OnPress_IE();
        Assert.True(attacks.swordattack[0].activeSelf);
        Assert.True(attackcombo.isfighting);
        button.OnPress_IE();
        Assert.False(attacks.swordattack[1].activeSelf);
        // The zone deals 100 to 150, and after a frame the damage text shows the loss as a whole
        // number: 1000 − 876.4 = 123.6 shows as "124".
        Enter(attacks.swordattack[0].GetComponent<attackzone>(), BodyOf(enemy));
        Assert.InRange(enemy.Enemyhealth, 1000 - 150, 1000 - 100);
        Host.Run(1);
        Assert.Equal((1000 - enemy.Enemyhealth).ToString("0"), GameObject.Find("MyTextMesh(Clone)").GetComponent<TextMesh>().text);

        // Twenty frames end the swing, and the next press continues the combo with the second zone
        // instead of starting over.
        Host.Run(20);
        Assert.False(attackcombo.isfighting);
        Assert.False(attacks.swordattack[0].activeSelf);
        button.OnPress_IE();
        Assert.True(attacks.swordattack[1].activeSelf);
    }

    [Fact]
    public void J20_InTheAirThePressIsAJumpAttack()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(20);
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        // With IsGrounded false, the same press shows the jump attack instead of the first sword
        // zone, and damagetext_blue records its damage.
        NinjaMovementScript.IsGrounded = false;
        AttackButton(ninja).OnPress_IE();
        Assert.True(attacks.jumpattackobj.activeSelf);
        Assert.False(attacks.swordattack[0].activeSelf);
        Enter(attacks.jumpattackobj.GetComponent<jumpattack>(), BodyOf(enemy));
        Assert.InRange(enemy.Enemyhealth, 1000 - 150, 1000 - 100);
        Assert.Equal(1000 - enemy.Enemyhealth, damagetext_blue.jumpattackdamageshownew);
    }

    [Fact]
    public void J20_HoldingAMoveButtonOnTheGroundTheButtonDoesNothing()
    {
        NinjaMovementScript ninja = Player();
        // With Btn_Left_bool set as if the left button were held, a press on the ground starts
        // neither attack.
        NinjaMovementScript.Btn_Left_bool = true;
        AttackButton(ninja).OnPress_IE();
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        Assert.False(attacks.swordattack[0].activeSelf || attacks.jumpattackobj.activeSelf);
    }

    [Fact]
    public void J21_AChargedRedSkillFiresOnReleaseAndItsZoneHurtsTheEnemy()
    {
        NinjaMovementScript ninja = Player();
        Enemy_walk enemy = Enemy<Enemy_walk>(20);
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        Slidercontrol red = Charger<Slidercontrol>(ninja);
        // The main slider of the charge control is expected to stand at 450 right after Charger
        // returns.
        Assert.Equal(450f, red.mainSlider.value);

        red.OnPress_IE();
        // One 0.1 step charges 56.25, a rate of 562.5 a second, and no skill fires while the
        // button is held.
        Host.Run(1, 0.1f);
        Assert.Equal(56.25f, red.maniSliderA.value, 2);
        Assert.False(attacks.redskill1.activeSelf);
        red.OnRelease_IE();
        // Releasing with that charge fires the first red skill, takes 30 from the main slider (450
        // → 420) and empties the charge.
        Host.Run(1);
        Assert.True(attacks.redskill1.activeSelf);
        Assert.True(attackcombo.isfighting);
        Assert.Equal(450f - 30f, red.mainSlider.value, 2);
        Assert.Equal(0f, red.maniSliderA.value);

        Enter(attacks.redskill1.GetComponent<redskilleffect1>(), BodyOf(enemy));
        Assert.InRange(enemy.Enemyhealth, 1000 - 350, 1000 - 300);
        Assert.Equal(1000 - enemy.Enemyhealth, damagetext_Red.red1damageshownew);
        // Seventy frames are enough for the skill object to hide and for isfighting to clear.
        Host.Run(70);
        Assert.False(attacks.redskill1.activeSelf);
        Assert.False(attackcombo.isfighting);
    }

    [Fact]
    public void J21_AFullChargeFiresTheThirdSkillAndACutShortChargeFiresNone()
    {
        NinjaMovementScript ninja = Player();
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        Slidercontrol_blue blue = Charger<Slidercontrol_blue>(ninja);
        // The maxima are raised before the value is set because the slider clamps to maxValue:
        // under the default max of 1, setting 1000 would leave 1.
        blue.mainSlider.maxValue = blue.maniSliderA.maxValue = 1000;
        blue.mainSlider.value = 1000;
        blue.OnPress_IE();
        // Two seconds of charging fill the charge up to its 1000 cap.
        Host.Run(20, 0.1f);
        Assert.Equal(1000f, blue.maniSliderA.value);
        blue.OnRelease_IE();
        Host.Run(1);
        // A full charge fires the third blue skill and not the first, at a cost of 800 (1000 →
        // 200).
        Assert.True(attacks.blueskill3.activeSelf);
        Assert.False(attacks.blueskill1.activeSelf);
        Assert.Equal(1000f - 800f, blue.mainSlider.value, 2);

        Host.Run(70);
        blue.OnPress_IE();
        // After the earlier skill has ended, a single 0.01 step gives too little charge for any
        // skill, so the release fires nothing and resets the charge to 0.
        Host.Run(1, 0.01f);
        blue.OnRelease_IE();
        Host.Run(1);
        Assert.Equal(0f, blue.maniSliderA.value);
        Assert.False(attacks.blueskill1.activeSelf);
    }

    [Fact]
    public void J21_TheSkillButtonsFireTheFirstSkillOnlyOnTheGround()
    {
        NinjaMovementScript ninja = Player();
        attackcombo attacks = ninja.GetComponent<attackcombo>();
        Touch_BTN_Blue blue = Make<Touch_BTN_Blue>("blue button");
        blue.startattck = attacks;
        Touch_BTN_Red red = Make<Touch_BTN_Red>("red button");
        red.startattck = attacks;
        // In the air both skill buttons do nothing; once grounded, one press of each shows the
        // first blue and the first red skill.
        NinjaMovementScript.IsGrounded = false;
        blue.OnPress_IE();
        red.OnPress_IE();
        Assert.False(attacks.blueskill1.activeSelf || attacks.redskill1.activeSelf);
        NinjaMovementScript.IsGrounded = true;
        blue.OnPress_IE();
        red.OnPress_IE();
        Assert.True(attacks.blueskill1.activeSelf && attacks.redskill1.activeSelf);
    }

    [Fact]
    public void J21_SkillFeedbackDimsTheBackgroundAndShakesTheCamera()
    {
        SpriteRenderer background = Make<SpriteRenderer>("background");
        GameObject effect = Make("skill effect");
        effect.AddComponent<skilltime1>().gamebg = background.gameObject;
        // Activating the effect with gamebg set dims the background to alpha 0.7 by 0.2 s and
        // brings it back to full alpha by 0.9 s.
        effect.SetActive(true);
        Host.Run(2, 0.1f);
        Assert.Equal(0.7f, background.color.a, 2);
        Host.Run(7, 0.1f);
        Assert.Equal(1f, background.color.a, 2);

        // The camera is tagged MainCamera and given a Camera component. The big effect must move
        // it off zero within one 0.1 step and put it back exactly at zero after six more.
        GameObject camera = new GameObject("camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();
        GameObject big = Make("big effect");
        big.AddComponent<skilltime3>();
        big.SetActive(true);
        Host.Run(1, 0.1f);
        Assert.NotEqual(Vector3.zero, camera.transform.position);
        Host.Run(6, 0.1f);
        Assert.Equal(Vector3.zero, camera.transform.position);
    }
}
