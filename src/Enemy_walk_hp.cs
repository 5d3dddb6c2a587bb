/*
 * Drives one walking enemy that scales its health, contact damage and rewards to the hero's level,
 * chases and faces the player once close, spawns balls at intervals and reacts to hits. Start
 * launches three timers that poll the distance to the player: one wakes the enemy, one triggers
 * attacks and one sets walking speed. FixedUpdate moves the enemy, redraws the health bar and
 * handles death. Other scripts and collisions deal damage through the public hit methods, which
 * subtract from Enemyhealth. The next FixedUpdate sees health at or below zero, drops an item by
 * chance and pays experience and gold through iDied. Several static fields shared with other
 * scripts carry damage numbers and effect flags.
 */
using UnityEngine;
using System.Collections;

public class Enemy_walk_hp : MonoBehaviour {
/// <summary>
/// Radius within which CheckPlayerDistance wakes the enemy so FixedUpdate chases the player; beyond
/// it the enemy goes back to sleep.
/// </summary>
private float AwakeDistance = 10.0f;
/// <summary>
/// Radius within which CheckPlayerAttack may spawn a ball.
/// </summary>
private float hpDistance = 10.0f;
public AudioClip[] stings;
public AudioSource WarAudio;
public float Enemyhealth = 100.0f;
public int basicattackpower = 5;
public int settheitem;
public GameObject hasitem;
public int A_effect;
public int B_effect;
public int C_effect;
public int D_effect;
public int E_effect;
public int F_effect;
public int G_effect;
public int H_effect;
public GameObject fireballeffect;
public int skillorattack;
public TextMesh MyTextMesh;
public TextMesh MyTextMeshRed;
public TextMesh MyTextMeshBlue;
public TextMesh MyTextMeshblood;
public TextMesh MyTextMeshmagic;
public TextMesh MyTextMeshback;
public TextMesh MyTextMeshdead;
public TextMesh MyTextMeshfire;
public TextMesh MyTextMeshpower;
public TextMesh MyTextMeshstop;
public float speed;
public GameObject attackeffect;
public GameObject hpball;
public GameObject hpballbig;
public GameObject swordskill;
public GameObject hpballeffect;
public static float red1damageshow;
public static float red2damageshow;
public static float red3damageshow;
public static float blue1damageshow;
public static float blue2damageshow;
public static float blue3damageshow;
public static float jumpattackdamageshow;
public float jumpdamage;
NinjaMovementScript PlayerScript;
private bool checknomove;
private bool EnemyAwake;
private bool EnemyAttack;
private bool EnemyDead;
public Animator AnimatorController;
public GameObject MySpriteOBJ;
Vector3 MySpriteOriginalScale;
public ParticleSystem ParticleTrail;
public AudioSource EnemyDiesAudio;
/// <summary>
/// Static, so every enemy shares one value. gethit sets it to the incoming damage, the A power may
/// multiply it, and gethit restores it to the raw hit at the end.
/// </summary>
public static float getdamage = 10.0f;
public float Enemyhealthfull;
public Vector3 offset;
public Vector3 offsetbase;
private Transform Enemy;
public SpriteRenderer healthBar;
public SpriteRenderer healthBarBase;
public SpriteRenderer healthBarBasenext;
/// <summary>
/// Health bar scale captured in Awake; FixedUpdate multiplies its x by the health fraction.
/// </summary>
private Vector3 healthScale;
/// <summary>
/// Per-point factor that turns health into a bar fraction. For ordinary enemies it is the
/// reciprocal of the tier's starting health, e.g. 1000 × 0.001 = 1 for a full bar.
/// </summary>
private float hpbarplus;
private float thisexp;
private int thisgold;
public float Enemyhealthplus;
public float thisexpplus; 
public int thisgoldplus;
public int isthisboos;
public float setEnemyhp1;
public float setEnemyhpbar1;
public float setEnemyhp2;
public float setEnemyhpbar2;
public float setEnemyhp3;
public float setEnemyhpbar3;
public float setEnemyhp4;
public float setEnemyhpbar4;
public float setEnemyhp5;
public float setEnemyhpbar5;
/// <summary>
/// Tier blocks keyed on herostate.herolv pick health, bar factor, rewards and contact damage. The
/// boss blocks run afterwards and overwrite the ordinary values when isthisboos is 1, taking health
/// and bar factor from the inspector. With herolv below 1 no block matches and the inspector values
/// stay.
/// </summary>
void Awake () {
WarAudio = GetComponent<AudioSource>();
if (herostate.herolv >= 1 && herostate.herolv <= 5)
{Enemyhealth = 1000.0f;
hpbarplus = (0.001f);
thisexp = 40;
thisgold = 10;
}
if (herostate.herolv >= 6 && herostate.herolv <= 10)
{Enemyhealth = 20000.0f;
hpbarplus = (0.00005f);
thisexp = 80;
thisgold = 20;
}
if (herostate.herolv >= 11 && herostate.herolv <= 15)
{Enemyhealth = 40000.0f;
hpbarplus = (0.000025f);
thisexp = 120;
thisgold = 30;
}
if (herostate.herolv >= 16 && herostate.herolv <= 20)
{Enemyhealth = 80000.0f;
hpbarplus = (0.0000125f);
thisexp = 180;
thisgold = 50;
}
if (herostate.herolv >= 21)
{Enemyhealth = 160000.0f;
hpbarplus = (0.00000625f);
thisexp = 200;
thisgold = 100;
}
if (herostate.herolv >= 1 && herostate.herolv <= 5)
{basicattackpower = 10;
}
if (herostate.herolv >= 6 && herostate.herolv <= 10)
{basicattackpower = 50;
}
if (herostate.herolv >= 11 && herostate.herolv <= 15)
{basicattackpower = 70;
}
if (herostate.herolv >= 16 && herostate.herolv <= 20)
{basicattackpower = 80;
}
if (herostate.herolv >= 21)
{basicattackpower = 100;
}
if (herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos == 1)
{Enemyhealth = setEnemyhp1;
hpbarplus = setEnemyhpbar1;
thisexp = 200;
thisgold = 100;
}
if (herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos == 1)
{Enemyhealth = setEnemyhp2;
hpbarplus = setEnemyhpbar2;
thisexp = 450;
thisgold = 200;
}
if (herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos == 1)
{Enemyhealth = setEnemyhp3;
hpbarplus = setEnemyhpbar3;
thisexp = 900;
thisgold = 300;
}
if (herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos == 1)
{Enemyhealth = setEnemyhp4;
hpbarplus = setEnemyhpbar4;
thisexp = 1800;
thisgold = 500;
}
if (herostate.herolv >= 21 && isthisboos == 1)
{Enemyhealth = setEnemyhp5;
hpbarplus = setEnemyhpbar5;
thisexp = 2000;
thisgold = 1000;
}

if (herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos == 1)
{basicattackpower = 10;
}
if (herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos == 1)
{basicattackpower = 100;
}
if (herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos == 1)
{basicattackpower = 140;
}
if (herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos == 1)
{basicattackpower = 160;
}
if (herostate.herolv >= 21 && isthisboos == 1)
{basicattackpower = 200;
}

		// Enemyhealthplus keeps the tier health. The inspector bonuses are added to the tier
		// rewards, e.g. tier 2 gold 20 plus a thisgoldplus of 5 gives 25.
		Enemy = gameObject.transform;
		healthScale = healthBar.transform.localScale;
		Enemyhealthplus = Enemyhealth;
		thisexp = thisexp + thisexpplus;
		thisgold = thisgold + thisgoldplus;
	}
	/// <summary>
	/// Needs an object tagged Player that carries NinjaMovementScript, because all three polling
	/// timers read PlayerScript.
	/// </summary>
	void Start () {
		PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();
		InvokeRepeating("CheckPlayerDistance", 0.5f, 0.5f);
		InvokeRepeating("CheckPlayerAttack", 0.5f, 0.5f);
		InvokeRepeating("CheckEnemystop", 0.2f, 0.2f);

		//Face Controll
		MySpriteOriginalScale = MySpriteOBJ.transform.localScale;
		// Starts mirrored on x; FixedUpdate later flips it by comparing x positions.
		MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1);
		ParticleTrail.emissionRate = 0;
		// Captured here, after Awake has chosen the tier health, as the cap used for clamping and
		// healing.
		Enemyhealthfull = Enemyhealth;
	}
   void FixedUpdate ()
	{	
		//Enemy Be Attack
		if(Enemyhealth <= 0.0f)
		{
			// The integer range gives 0 to 149, so the item spawns on 51 of 150 outcomes, about
			// one in three.
			settheitem = Random.Range(0, 150);
			if(settheitem >= 0 && settheitem <= 50)
			{
				Instantiate(hasitem, Enemy.position, Enemy.rotation);
			}
			settheitem = 200;
			// A tiny positive value, so this branch does not run again on the next step and drop
			// more items or pay the rewards twice.
			Enemyhealth = 0.0001f;
			EnemyDead = true;
			iTween.ColorTo(MySpriteOBJ,new Color(1.0f,1.0f,1.0f,0.1f),0.5f);
			// Disabling both colliders stops further contact damage and stomps while the fade and
			// the delayed destroy run.
			GetComponent<CircleCollider2D>().enabled = false;
			GetComponent<BoxCollider2D>().enabled = false;
			iDied();
		}
		// Clamp after healing, since gethpball and gethpballbig may overshoot.
		if(Enemyhealth >= Enemyhealthfull)
		{
			Enemyhealth = Enemyhealthfull;
		}
	  healthBarBasenext.transform.position = Enemy.position + offsetbase;
	  healthBarBase.transform.position = Enemy.position + offset;
      healthBar.transform.position = Enemy.position + offset;
      // The bar goes from green at full health to red near empty. E.g. at tier 1 with 250 health
      // left the fraction is 0.25, so the colour is 0.75 of the way to red and the x scale is a
      // quarter.
      healthBar.material.color = Color.Lerp(Color.green, Color.red, 1 - Enemyhealth * hpbarplus);
      healthBar.transform.localScale = new Vector3(healthScale.x * Enemyhealth * hpbarplus, 2f, 1f);
		//Moveing
		GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		// Velocity is zeroed just above on every step, so the only movement is MoveTowards toward
		// the player by speed × deltaTime, and only while the enemy is awake and alive.
		if(EnemyAwake == true)
		{ if(EnemyDead == false)
 			{
				float step = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, PlayerScript.transform.position, step);
				//Face Change
				if(MySpriteOBJ.transform.localScale.x > 0)
				{
					// A negative x scale faces left. The sprite flips only when the player crosses
					// to the other side, not on every step.
					if(transform.position.x > PlayerScript.transform.position.x)
					{
						MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1);
					}
				}
				if(MySpriteOBJ.transform.localScale.x < 0)
				{
					if(transform.position.x < PlayerScript.transform.position.x)
					{
						MySpriteOBJ.transform.localScale = new Vector3(MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1);
					}
				}
			}
		}		
		// Pushed every step so the animator always mirrors the current flags.
		AnimatorController.SetBool("nomove",checknomove);
		AnimatorController.SetBool("Awake",EnemyAwake);
		AnimatorController.SetBool("Dead",EnemyDead);
		AnimatorController.SetBool("Attack",EnemyAttack);
	}
	/// <summary>
	/// Heals a third of full health, only when below full. E.g. with full 900 and health 800 the
	/// result is 1100, which the next step clamps to 900.
	/// </summary>
	public void gethpball()
	{
	if(Enemyhealth < Enemyhealthfull)
	{
		Enemyhealth = Enemyhealth + (Enemyhealthfull / 3);
		Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
	}
	}
	/// <summary>
	/// Adds a full health's worth, so the next step's clamp restores the enemy completely.
	/// </summary>
	public void gethpballbig()
	{
	if(Enemyhealth < Enemyhealthfull)
	{
		Enemyhealth = Enemyhealth + Enemyhealthfull;
		Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
	}
	}
	/// <summary>
	/// Subtracts without the health &gt; 0 gate used by the hit methods; death is still handled in
	/// FixedUpdate.
	/// </summary>
	public void getfireball(float givefire)
	{
		Enemyhealth = Enemyhealth - givefire;
	}
   /// <summary>
   /// A contact whose normal has y below -0.35 counts as a stomp: it plays the die sound, applies
   /// an upward force of 1500 to the other body and calls getnhit. Any other contact with a living
   /// enemy hurts the player by basicattackpower plus 0 to 49 and may trigger the E counter.
   /// </summary>
   void OnCollisionEnter2D (Collision2D coll)
   {
      if (coll.gameObject.tag == "Player")
      {	  
		 if(EnemyDead == false)
 		 {
	         if (coll.contacts[0].normal.x > -1.0f && coll.contacts[0].normal.x < 1.0f && coll.contacts[0].normal.y < -0.35f)
	         {
				if (EnemyDiesAudio != null)
	            {
	               EnemyDiesAudio.Play(); 
	            }
				ParticleTrail.emissionRate = 0;
				coll.rigidbody.AddForce (new Vector2 (0, 1500));
				if(Enemyhealth > 0)
				{
					getnhit();
					
				}
	         }
	         else
	         {
				PlayerScript.gethurt(basicattackpower + Random.Range(0, 50));
				Epower();         
	         }
		   }
	  }
}
	/// <summary>
	/// Each power method rolls Random.Range(0, n) and fires on a roll of exactly 1, so the chance
	/// is 1 in n for n of 2 or more and zero otherwise. This one multiplies the shared getdamage,
	/// so it must run before gethit subtracts it.
	/// </summary>
	public void Apower()
	{
		if(NinjaMovementScript.SWA == 1)
		{
			A_effect = Random.Range(0, NinjaMovementScript.useA_effect);
			if(A_effect == 1)
			{
				getdamage = getdamage * wepon_lvandpower.splv3aa;
				Instantiate(MyTextMeshpower, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
 			}
		}
	}
	/// <summary>
	/// Heals the player by the current getdamage times a weapon factor. gethit calls it after the A
	/// multiplier, so a boosted hit heals more.
	/// </summary>
	public void Bpower()
	{
		if(NinjaMovementScript.SWB == 1)
		{
			B_effect = Random.Range(0, NinjaMovementScript.useB_effect);
			if(B_effect == 1)
			{
				PlayerScript.SendMessage("gethp", (getdamage * wepon_lvandpower.splv4aa));
				Instantiate(MyTextMeshblood, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
		}
	}
	/// <summary>
	/// Freezes the enemy. checknomove stops CheckEnemystop from restoring speed until Cslow clears
	/// the flag.
	/// </summary>
	public void Cpower()
	{
		if(NinjaMovementScript.SWC == 1)
		{
			C_effect = Random.Range(0, NinjaMovementScript.useC_effect);
			if(C_effect == 1)
			{
				speed = 0;
				checknomove = true;
				Instantiate(MyTextMeshstop, Enemy.position, Enemy.rotation);
				StartCoroutine("Cslow");
				soundcontrol.letplaysound8 = true;
			}
		}
	}
/// <summary>
/// Waits wepon_lvandpower.splv4ab seconds before clearing checknomove; CheckEnemystop then sets
/// speed again on its next tick.
/// </summary>
IEnumerator Cslow() {
			yield return new WaitForSeconds(wepon_lvandpower.splv4ab);
			checknomove = false;
			speed = 0;
	}
	/// <summary>
	/// Uses wepon_lvandpower.splv5b as the roll bound. On a hit it sets health to zero, and the
	/// next FixedUpdate runs the death path.
	/// </summary>
	public void Dpower()
	{
		if(NinjaMovementScript.SWD == 1)
		{
			D_effect = Random.Range(0, wepon_lvandpower.splv5b);
			if(D_effect == 1)
			{
				Enemyhealth = 0;
				Instantiate(MyTextMeshdead, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
		}
	}
		/// <summary>
		/// Counter-damage on contact: basicattack times a weapon factor plus 0 to 49, e.g. 100 ×
		/// 1.5 + 20 = 170. It overwrites the shared getdamage.
		/// </summary>
		public void Epower()
	{
		if(NinjaMovementScript.havepower == 1)
		{
			E_effect = Random.Range(0, NinjaMovementScript.useE_effect);
			if(E_effect == 1)
			{
				getdamage = attackzone.basicattack * wepon_lvandpower.splv4ba;
				getdamage = getdamage + Random.Range(0, 50);
				Enemyhealth = Enemyhealth - getdamage;
				damagetext.nhitdamageshownew = getdamage;
				damagetext.nhit = true;
				Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
				Instantiate(MyTextMeshback, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
		}
	}
	/// <summary>
	/// Only raises static flags read by the two slider controls; it deals no damage here.
	/// </summary>
	public void Fpower()
	{
		if(NinjaMovementScript.SWF == 1)
		{
			F_effect = Random.Range(0, NinjaMovementScript.useF_effect);
			if(F_effect == 1)
			{
				Slidercontrol.hasredattack = true;
				Slidercontrol_blue.hasblueattack = true;
				Instantiate(MyTextMeshmagic, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
		}
	}
	/// <summary>
	/// Spawns the fire effect and a text at the enemy; it subtracts no health itself.
	/// </summary>
	public void Hpower()
	{
		if(NinjaMovementScript.addfire == 1)
		{
			H_effect = Random.Range(0, NinjaMovementScript.useH_effect);
			if(H_effect == 1)
			{
				Instantiate(fireballeffect, Enemy.position, Enemy.rotation);
				Instantiate(MyTextMeshfire, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
		}
	}
	#region skilldamage
	/// <summary>
	/// Each red and blue skill hit on a living enemy flashes, shakes and stuns it: speed 0 with
	/// checknomove set. settonor1, 2 or 3 releases the stun after 1, 2 or 5 seconds. The damage
	/// gets 0 to 49 added and is posted to the damage text statics before it is subtracted.
	/// </summary>
	public void redskilleffectn1(float red1damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		red1damage = red1damage + Random.Range(0, 50);
		damagetext_Red.red1damageshownew = red1damage;
		damagetext_Red.red1 = true;
		Enemyhealth = Enemyhealth - red1damage;
		Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor1");
		}
	}
	public void redskilleffectn2(float red2damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		red2damage = red2damage + Random.Range(0, 50);
		damagetext_Red.red2damageshownew = red2damage;
		damagetext_Red.red2 = true;
		Enemyhealth = Enemyhealth - red2damage;
		Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor2");
		}
	}
	/// <summary>
	/// Same as the first red hit but with the 5-second release.
	/// </summary>
	public void redskilleffectn3(float red3damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		red3damage = red3damage + Random.Range(0, 50);
		damagetext_Red.red3damageshownew = red3damage;
		damagetext_Red.red3 = true;
		Enemyhealth = Enemyhealth - red3damage;
		Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor3");
		}
	}
	
	
	/// <summary>
	/// Unlike the skill hits, this one has no health gate and no stun, and it fires the hurt
	/// trigger instead of playing the hit state.
	/// </summary>
	public void jumpattack(float jumpattackdamage)
	{
		AnimatorController.SetTrigger("hurt");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		Instantiate(attackeffect, Enemy.position, Enemy.rotation);
		jumpattackdamageshow = jumpattackdamage;
		jumpattackdamageshow = jumpattackdamageshow + Random.Range(0, 50);
		damagetext_blue.jumpattackdamageshownew = jumpattackdamageshow;
		damagetext_blue.jumpattack = true;
		Enemyhealth = Enemyhealth - jumpattackdamageshow;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
	}
	/// <summary>
	/// Blue counterpart of the red hits, posting to damagetext_blue.
	/// </summary>
	public void blueskilleffectn1(float blue1damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		blue1damage = blue1damage + Random.Range(0, 50);
		damagetext_blue.blue1damageshownew = blue1damage;
		damagetext_blue.blue1 = true;
		Enemyhealth = Enemyhealth - blue1damage;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor1");
		}
	}
	public void blueskilleffectn2(float blue2damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		blue2damage = blue2damage + Random.Range(0, 50);
		damagetext_blue.blue2damageshownew = blue2damage;
		damagetext_blue.blue2 = true;
		Enemyhealth = Enemyhealth - blue2damage;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor2");
		}
	}
	public void blueskilleffectn3(float blue3damage)
	{
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		speed = 0;
		checknomove = true;
		blue3damage = blue3damage + Random.Range(0, 50);
		damagetext_blue.blue3damageshownew = blue3damage;
		damagetext_blue.blue3 = true;
		Enemyhealth = Enemyhealth - blue3damage;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
		StartCoroutine("settonor3");
		}
	}
	/// <summary>
	/// Releases the stun by clearing checknomove and restoring walking speed 3; CheckEnemystop then
	/// resumes choosing speed by distance.
	/// </summary>
	IEnumerator settonor1() {
			yield return new WaitForSeconds(1);
			checknomove = false;
			speed = 3;
	}
	IEnumerator settonor2() {
			yield return new WaitForSeconds(2);
			checknomove = false;
			speed = 3;
	}
	
	IEnumerator settonor3() {
			yield return new WaitForSeconds(5);
			checknomove = false;
			speed = 3;
	}
	/// <summary>
	/// Ends the red flash by returning the sprite to opaque white 0.1 seconds later.
	/// </summary>
	IEnumerator colorton() {
		yield return new WaitForSeconds(0.1f);
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,1.0f,1.0f,1.0f),0.05f);
	}
	/// <summary>
	/// Stomp damage: the attack zone's basic attack plus 0 to 49, with the stings[0] clip; no power
	/// rolls apply.
	/// </summary>
	public void getnhit()
	{
		if(Enemyhealth > 0)
		{
		WarAudio.clip = stings[0];
        WarAudio.Play();
		AnimatorController.Play("hit");
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		StartCoroutine("colorton");
		jumpdamage = attackzone.basicattack;
		jumpdamage = jumpdamage + Random.Range(0, 50);
		damagetext.nhitdamageshownew = jumpdamage;
		damagetext.nhit = true;
		Enemyhealth = Enemyhealth - jumpdamage;
		Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
		}
	}
	/// <summary>
	/// Order matters here. H, F and A roll before the subtraction so A can raise getdamage. B, D
	/// and C roll after, so B heals from the final amount and D can zero health after the hit.
	/// Resetting getdamage at the end keeps the A multiplier from compounding into the next hit on
	/// any enemy.
	/// </summary>
	public void gethit(float hitdamage)
	{
		if(Enemyhealth > 0)
		{
			// The integer range yields 0, 1 or 2, picking stings[1], stings[3] or stings[4].
			int soundtype = UnityEngine.Random.Range(0, 3);
			if(soundtype == 0)
			{
			WarAudio.clip = stings[1];
			WarAudio.Play();
			}
			if(soundtype == 1)
			{
			WarAudio.clip = stings[3];
			WarAudio.Play();
			}
			if(soundtype == 2)
			{
			WarAudio.clip = stings[4];
			WarAudio.Play();
			}
		AnimatorController.Play("hit");
		iTween.ShakePosition(gameObject,iTween.Hash("ignoretimescale", true,"amount", new Vector3 (0.1f, 0.1f, 0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1.0f,0f,0f,0.7f),0.05f);
		StartCoroutine("colorton");
		// Clearing checknomove ends any stun in progress, so the slowdown below and the later
		// distance checks take effect again.
		checknomove = false;
		getdamage = hitdamage;
		getdamage = getdamage + Random.Range(0, 50);
		Hpower();
		Fpower();
		Apower();
		damagetext.nhitdamageshownew = getdamage;
		damagetext.nhit = true;
		Enemyhealth = Enemyhealth - getdamage;
		Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
		// A brief slowdown that CheckEnemystop replaces within 0.2 seconds, unless Cpower has just
		// set checknomove.
		speed = 0.2f;
		Bpower();
		Dpower();
		Cpower();
		getdamage = hitdamage;
		}
	}
	public void nohitting()
	{
		speed = 3;
	}
	#endregion
   /// <summary>
   /// Destroy is delayed by one second so the fade started in FixedUpdate can play; experience and
   /// gold are saved to PlayerPrefs right away.
   /// </summary>
   void iDied()
   {
	PlayerScript.NinjaKilledEnemy();
	Destroy(gameObject,1.0f);
	herostate.heroexp = herostate.heroexp + thisexp;
	PlayerPrefs.SetFloat("heroexp", herostate.heroexp);
	wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney + thisgold;
	PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
   }
	/// <summary>
	/// Runs every 0.5 seconds. Each flag flips only on a change, so crossing the 10-unit radius
	/// toggles it once.
	/// </summary>
	void CheckPlayerDistance()
	{
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= AwakeDistance && EnemyAwake == false) 
		{
            EnemyAwake = true;
			ParticleTrail.emissionRate = 0;
		} 
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) > AwakeDistance && EnemyAwake) 
		{
			EnemyAwake = false;
			ParticleTrail.emissionRate = 0;
		}
	}
	/// <summary>
	/// Attacks by spawning a ball. The roll gives 0 to 8: a big ball on 7 or 8 (2 in 9) and a small
	/// one otherwise. shootagain clears EnemyAttack after 0 to 3 seconds, so while the player stays
	/// in range the next 0.5-second tick can fire again.
	/// </summary>
	void CheckPlayerAttack()
	{
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= hpDistance && EnemyAttack == false && Enemyhealth > 0 && !EnemyDead) 
		{
            EnemyAttack = true;
			skillorattack = Random.Range(0, 9);
			if(skillorattack > 6){Instantiate(hpballbig, Enemy.position, Enemy.rotation); AnimatorController.Play("skill"); StartCoroutine("shootagain");}
			if(skillorattack <= 6){Instantiate(hpball, Enemy.position, Enemy.rotation); AnimatorController.Play("skill"); StartCoroutine("shootagain");}
			ParticleTrail.emissionRate = 0;
		} 
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) > hpDistance && EnemyAttack) 
		{
			EnemyAttack = false;
			ParticleTrail.emissionRate = 0;
		}
	}
	IEnumerator shootagain() {
			yield return new WaitForSeconds(Random.Range(0f, 3f));
			EnemyAttack = false;
	}
	/// <summary>
	/// Inside 9.5 units the enemy crawls at 0.01, and outside it walks at 3. Neither applies while
	/// checknomove holds a stun.
	/// </summary>
	void CheckEnemystop()
	{
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= 9.5f && !checknomove) 
		{
            speed = 0.01f;
		}
		if (Vector3.Distance (transform.position, PlayerScript.transform.position) > 9.5f  && !checknomove)
		{
			speed = 3;
		}
	}
}
