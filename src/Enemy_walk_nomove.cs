/*
 * A stationary enemy that never moves its body. Awake sets its health, health-bar factor, rewards
 * and contact damage from the player's level band, with boss values when isthisboos is 1. Start
 * links it to the tagged player and starts three polls that set the awake, attack and speed state
 * by distance. FixedUpdate pins the body, turns the sprite toward the player, redraws the health
 * bar and sends the flags to the Animator. The public hit methods each add a 0–49 roll, flash the
 * sprite and spawn damage text; at zero health iDied pays and saves experience and gold.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Enemy_walk_nomove : MonoBehaviour
{
	/// <summary>
	/// Each of A_effect to H_effect holds the last roll of its skill, and the skill fires only on a
	/// roll of 0, so Random.Range(0, 4) gives a 1-in-4 chance.
	/// </summary>
	public int A_effect;						//戰鬥特效
	public int B_effect;						//戰鬥特效
	public int C_effect;						//戰鬥特效
	public int D_effect;						//戰鬥特效
	public int E_effect;						//戰鬥特效
	public int F_effect;						//戰鬥特效
	public int G_effect;						//戰鬥特效
	public int H_effect;						//戰鬥特效


	public GameObject fireballeffect;
	public int skillorattack;						//Change Between Skill or Attack

	public TextMesh MyTextMesh;			//the attack text
	public TextMesh MyTextMeshRed;			//the attack text
	public TextMesh MyTextMeshBlue;			//the attack text

	public float speed;

	public GameObject attackeffect;

	public static float red1damageshow;				//show damage
	public static float red2damageshow;				//show damage
	public static float red3damageshow;				//show damage
	public static float blue1damageshow;				//show damage
	public static float blue2damageshow;				//show damage
	public static float blue3damageshow;				//show damage
	/// <summary>
	/// This field is static, so every enemy shares it, and each jumpattack call overwrites it with
	/// the rolled damage.
	/// </summary>
	public static float jumpattackdamageshow;		//show damage
		
	/// <summary>
	/// getnhit sets this to the player's base attack plus a 0–49 roll.
	/// </summary>
	public float jumpdamage;
	public GameObject swordskill;

	public GameObject hpballeffect;

	NinjaMovementScript PlayerScript;						//Get origin Stats
	/// <summary>
	/// True while a hit or Cpower has stopped the enemy. It blocks CheckPlayerAttack and
	/// CheckEnemystop and drives the Animator's nomove flag until a settonor or Cslow timer clears
	/// it.
	/// </summary>
	bool checknomove = false;
	bool EnemyAwake = false;				//Enemy State
	bool EnemyAttack = false;				//Enemy State
	bool EnemyDead = false;					//Enemy State
			

	public Animator AnimatorController;
	public GameObject MySpriteOBJ;
	/// <summary>
	/// Start captures this scale before the first flip, and the facing code reuses its x with
	/// either sign.
	/// </summary>
	Vector3 MySpriteOriginalScale;

	public ParticleSystem ParticleTrail;					//movement effect

	public AudioSource EnemyDiesAudio;

	/// <summary>
	/// The enemy wakes within 5 units and attacks within 4 units (shotAttackDistance), both checked
	/// by the half-second polls.
	/// </summary>
	float AwakeDistance = 5f;				//Check when can Active move
	float shotAttackDistance = 4f;

	/// <summary>
	/// Awake overwrites this; only a hero level below 1, which matches no band, leaves the 100 in
	/// place.
	/// </summary>
	public float Enemyhealth = 100f;
	public Vector3 offset;
	Transform Enemy;
	public SpriteRenderer healthBar;
	Vector3 healthScale;
	/// <summary>
	/// This is the reciprocal of full health, so Enemyhealth * hpbarplus is the remaining fraction,
	/// e.g. 1000 × 0.001 = 1 at full.
	/// </summary>
	float hpbarplus;


	/// <summary>
	/// This value is static, so all enemies share it. gethit uses it as a scratch value and resets
	/// it to the incoming damage, while Epower leaves its own result in it.
	/// </summary>
	public static float getdamage = 10f;
	public int basicattackpower=5;			//killplayer

	private float thisexp;  
	private int thisgold;	//保準金等級
	/// <summary>
	/// Holds the starting health, copied in Awake after any boss override; the heal methods compare
	/// against it.
	/// </summary>
	public float Enemyhealthplus;
	public float thisexpplus;
	public int thisgoldplus;
	
	
	public int isthisboos;					//zero is not and 1 is boss
	/// <summary>
	/// Bosses take one health and bar-factor pair per level band. The bar starts full when the
	/// factor is 1 divided by the health, e.g. 5000 with 0.0002.
	/// </summary>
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
	/// Awake runs after inspector values are loaded, so isthisboos and the setEnemyhp fields are
	/// already set. The level bands are inclusive and do not overlap, and the boss blocks come
	/// after the normal ones so that their values win.
	/// </summary>
	void Awake(){							//怪物能力
		
		if(herostate.herolv>=1 && herostate.herolv<=5)
		{
			
			Enemyhealth = 1000;
			hpbarplus = 0.001f;
			thisexp  = 20f;
			thisgold = 10;
		}
		
		// In each higher band health doubles and the bar factor halves, which keeps the product at
		// 1, e.g. 20000 × 0.00005 = 1 and 160000 × 0.00000625 = 1.
		if(herostate.herolv>=6 && herostate.herolv<=10)
		{
			Enemyhealth = 20000;
			hpbarplus = 0.00005f;
			thisexp  = 45f;
			thisgold = 20;
		}
		
		if(herostate.herolv>=11 && herostate.herolv<=15)
		{
			Enemyhealth = 40000;
			hpbarplus = 0.000025f;
			thisexp  = 90f;
			thisgold = 30;
		}
		
		if(herostate.herolv>=16 && herostate.herolv<=20)
		{
			Enemyhealth = 80000;
			hpbarplus = 0.0000125f;
			thisexp  = 180f;
			thisgold = 50;
		}

		if(herostate.herolv>=21)
		{
			Enemyhealth = 160000;
			hpbarplus = 0.00000625f;
			thisexp  = 200f;
			thisgold = 100;
		}
		
		//攻擊力 killplayer
		
		if(herostate.herolv>=1 && herostate.herolv<=5)
		{
			// Contact damage per band is 10, 50, 70, 80 and 100; the boss blocks further down
			// replace it.
			basicattackpower = 10;
		}
		
		if(herostate.herolv>=6 && herostate.herolv<=10)
		{
			basicattackpower = 50;
		}
		
		if(herostate.herolv>=11 && herostate.herolv<=15)
		{
			basicattackpower = 70;
		}
		
		if(herostate.herolv>=16 && herostate.herolv<=20)
		{
			basicattackpower = 80;
		}
		
		if(herostate.herolv>=21)
		{
			basicattackpower = 100;
		}

		//血量變化
		if(herostate.herolv>=1 && herostate.herolv<=5 && isthisboos == 1)
		{			
			// Boss values replace the band values chosen above. At levels 1–5 a boss pays 200
			// experience and 100 gold before the inspector bonuses are added.
			Enemyhealth = setEnemyhp1;
			hpbarplus = setEnemyhpbar1;
			thisexp  = 200f;
			thisgold = 100;
		}
		
		if(herostate.herolv>=6 && herostate.herolv<=10 && isthisboos == 1)
		{
			Enemyhealth = setEnemyhp2;
			hpbarplus = setEnemyhpbar2;
			thisexp  = 450f;
			thisgold = 200;
		}
		
		if(herostate.herolv>=11 && herostate.herolv<=15 && isthisboos == 1)
		{
			Enemyhealth = setEnemyhp3;
			hpbarplus = setEnemyhpbar3;
			thisexp  = 900f;
			thisgold = 300;
		}
		
		if(herostate.herolv>=16 && herostate.herolv<=20 && isthisboos == 1)
		{
			Enemyhealth = setEnemyhp4;
			hpbarplus = setEnemyhpbar4;
			thisexp  = 1800f;
			thisgold = 500;
		}

		if(herostate.herolv>=21 && isthisboos == 1)
		{
			Enemyhealth = setEnemyhp5;
			hpbarplus = setEnemyhpbar5;
			thisexp  = 2000;
			thisgold = 1000;
		}

		//怪物攻擊力

		if(herostate.herolv>=1 && herostate.herolv<=5 && isthisboos == 1)
		{
			basicattackpower = 10;
		}
		
		if(herostate.herolv>=6 && herostate.herolv<=10 && isthisboos == 1)
		{
			basicattackpower = 100;
		}
		
		if(herostate.herolv>=11 && herostate.herolv<=15 && isthisboos == 1)
		{
			basicattackpower = 140;
		}
		
		if(herostate.herolv>=16 && herostate.herolv<=20 && isthisboos == 1)
		{
			basicattackpower = 160;
		}
		
		if(herostate.herolv>=21 && isthisboos == 1)
		{
			basicattackpower = 200;
		}


		
		Enemy = gameObject.transform;
		// The bar's scale is stored before FixedUpdate first resizes it, and every later width is
		// a fraction of it.
		healthScale = healthBar.transform.localScale;
		Enemyhealthplus = Enemyhealth;
		
		// The inspector bonuses are added after the band or boss values, e.g. a band value of 45
		// with thisexpplus 5 pays 50.
		thisexp += thisexpplus;
		thisgold += thisgoldplus;
	}
	

	void Start ()
	{

		// This needs an object tagged Player that carries NinjaMovementScript, because every poll
		// and facing check reads it.
		PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();

		//Invoking methods
		InvokeRepeating("CheckPlayerDistance", 0.5f, 0.5f);
		// The awake and attack checks run every 0.5 s and the stop-range check every 0.2 s. They
		// are called by method name, so renaming those methods silently ends the polling.
		InvokeRepeating("CheckPlayerAttack", 0.5f, 0.5f);
		InvokeRepeating("CheckEnemystop", 0.2f,0.2f);

		//flip the sprite, since it was facing the other way
		MySpriteOriginalScale = MySpriteOBJ.transform.localScale;
		// Negating x turns the sprite to face left, and FixedUpdate turns it toward the player
		// once the enemy is awake.
		MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1f);
		// Emission is set to zero here and at every later state change.
		ParticleTrail.emissionRate = 0f;
	}


	/// <summary>
	/// Each physics step runs in this order: death check, health bar, pinning, facing, then
	/// Animator sync.
	/// </summary>
	void FixedUpdate ()
	{
		
		/********************/
		//中止畫面
		if(Enemyhealth <= 0)						//Enemy Die
		{
			// A tiny positive health stops this branch from running again on later steps. The fade
			// to 10% alpha then plays during the one-second delayed Destroy.
			Enemyhealth = 0.0001f;
			EnemyDead = true;
			iTween.ColorTo(MySpriteOBJ,new Color(1f,1f,1f,0.1f),0.5f);
			GetComponent<CircleCollider2D>().enabled = false;
			GetComponent<BoxCollider2D>().enabled = false;
			iDied();
		}

		//HP桿程式
		healthBar.transform.position = Enemy.position + offset;
		// Colour and width follow the remaining fraction. At 500 of 1000 health with factor 0.001
		// the fraction is 0.5, which gives the green–red midpoint and half the stored width; the
		// height is fixed at 2.
		healthBar.material.color = Color.Lerp(Color.green, Color.red, 1 - Enemyhealth * hpbarplus);
		healthBar.transform.localScale = new Vector3(healthScale.x * Enemyhealth*hpbarplus,2,1);

		/********************/

		//keep the Enemy in place
		GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		
		// Facing updates only while the enemy is awake and alive, so a sleeping or dead enemy
		// keeps its last direction.
		if(EnemyAwake && !EnemyDead)
		{
			
			//Flip the sprite if it needs flipping, so it faces the player.
			if(MySpriteOBJ.transform.localScale.x > 0 )//if thw sprite is facing right
			{
				if(transform.position.x > PlayerScript.transform.position.x) //if the player is to the left of the enemy
				{
					//then flip the sprite's orientation				
					MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1f);
				}
			}
			if(MySpriteOBJ.transform.localScale.x < 0 )//if thw sprite is facing left
			{
				if(transform.position.x < PlayerScript.transform.position.x) //if the player is to the right of the enemy
				{
					//then flip the sprite's orientation				
					MySpriteOBJ.transform.localScale = new Vector3(MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1f);
				}
			}
		}
		
		//KEEP AN EYE ON THESE
		//Keep the animator up to date.
		AnimatorController.SetBool("nomove",checknomove);
		// The flags are sent every physics step, so changes made by the polls and coroutines show
		// on the next step.
		AnimatorController.SetBool("Awake",EnemyAwake);
		AnimatorController.SetBool("Dead",EnemyDead);
		AnimatorController.SetBool("Attack",EnemyAttack);
	}
	

	/// <summary>
	/// Heals by half the current health, only while health is below the starting value, and the
	/// result is not capped, e.g. 800 of 1000 becomes 1200.
	/// </summary>
	public void gethpball()
	{
		if(Enemyhealth < Enemyhealthplus)
		{
			Enemyhealth = Enemyhealth + Enemyhealth/2;
			Instantiate (hpballeffect, Enemy.position, Enemy.rotation);
		}

	}

	/// <summary>
	/// Doubles the current health under the same threshold, e.g. 300 of 1000 becomes 600.
	/// </summary>
	public void gethpballbig()
	{
		if(Enemyhealth < Enemyhealthplus)
		{
			Enemyhealth = Enemyhealth + Enemyhealth;
			Instantiate (hpballeffect, Enemy.position, Enemy.rotation);
		}
		
	}


	/// <summary>
	/// Subtracts with no health check, and the next FixedUpdate handles any kill.
	/// </summary>
	public void getfireball(float givefire)
	{
		Enemyhealth = Enemyhealth - givefire;
		
	}
	

	/// <summary>
	/// Player contacts are ignored after death. When the first contact's normal has y below -0.35
	/// and x strictly between -1 and 1, the enemy plays its sound, pushes the player's body up with
	/// a 1500 force and applies getnhit. Any other contact hurts the player and gives Epower a
	/// chance to strike back.
	/// </summary>
	void OnCollisionEnter2D(Collision2D coll) {
		
		if (coll.gameObject.tag == "Player" && !EnemyDead){
			
			if(coll.contacts[0].normal.x > -1 && coll.contacts[0].normal.x < 1 && coll.contacts[0].normal.y < -0.35f){
				
				if(EnemyDiesAudio != null)
					EnemyDiesAudio.Play ();
				ParticleTrail.emissionRate = 0f;
				coll.rigidbody.AddForce(new Vector2(0f,1500f));					//killplayer

				if(Enemyhealth > 0)
				{
					getnhit();	
				}
				
			}else{
				// Random.Range(0, 50) on ints returns 0 to 49, so with basicattackpower 50 the
				// player takes 50 to 99.
				PlayerScript.gethurt(basicattackpower+Random.Range(0,50));
				Epower();
			}	
		}
	}
	
//Skill A: triple damage-----------------------------

public void Apower()
{
		// Triples the shared getdamage in place. gethit calls this before subtracting, so 120
		// becomes 360 for that hit.
		if(NinjaMovementScript.SWA==1)	//if open
		{
			A_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useA_effect);

			if(A_effect==0)
			{
				getdamage= getdamage*3;	
			}

		}

}

public void Bpower()
{
	// Heals the player by a tenth of the current getdamage. gethit calls this after the
	// subtraction, so a tripled 360 heals 36.
	if(NinjaMovementScript.SWB==1)	//if open
	{
		B_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useB_effect);
		
		if(B_effect==0)
		{		
			PlayerScript.SendMessage ("gethp",(getdamage*0.1f));
		}
		
	}
	
}


//stop the enemy


public void Cpower()
{
	// Sets speed to 0 and raises checknomove, which pauses the attack and stop-range polls until
	// Cslow ends 1.5 s later.
	if(NinjaMovementScript.SWC==1)	//if open
	{
		C_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useC_effect);
		
		if(C_effect==0)
		{		
			speed =0f;
			checknomove = true;
			StartCoroutine("Cslow");
			
		}
		
	}
	
}

IEnumerator Cslow()
{
	// Whichever stop timer finishes first clears checknomove, even while a longer timer is still
	// running.
	yield return new WaitForSeconds(1.5f);
	checknomove = false;
	speed = 00f;
}






public void Dpower()							//killedeneny
{
	// Health of zero is turned into a death by the next FixedUpdate.
	if(NinjaMovementScript.SWD==1)	//if open
	{
		D_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useD_effect);
		
		if(D_effect==0)
		{		
			Enemyhealth = 0f;
			
		}
		
	}
	
}
	

	//hurtadd

public void Epower()
{
	// Strikes back when the player is touched: ten times the player's base attack plus 0–49, e.g.
	// 20 gives 200 to 249. The result stays in the shared getdamage afterwards.
	if(NinjaMovementScript.havepower==1)	//if open
	{
		E_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useE_effect);
		
		if(E_effect==0)
		{		
			getdamage  = attackzone.basicattack*10;
			getdamage = getdamage+ Random.Range(0,50);
			Enemyhealth = Enemyhealth - getdamage;
			
			damagetext.nhitdamageshownew = getdamage;
			damagetext.nhit = true;
			Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
		}
		
	}
	
}	
	
	
	//-----------------------
	//getanwithskill
	public void Fpower()
{
	// On success it raises the red and blue attack flags on Slidercontrol and Slidercontrol_blue.
	if(NinjaMovementScript.SWF==1)	//if open
	{
		F_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useF_effect);

		if(F_effect==0){
			Slidercontrol.hasredattack = true;
			Slidercontrol_blue.hasblueattack = true;
		}
	}
}

	//rainedbullet

public void Hpower()
{
	// On success it only spawns fireballeffect at the enemy and adds no damage here.
	if(NinjaMovementScript.addfire==1)	//if open
	{
		H_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useH_effect);
		
		if(H_effect==0)
		{		
			Instantiate(fireballeffect, Enemy.position, Enemy.rotation);
		}
		
	}
	
}
	//------
	
public void redskilleffectn1(float red1damage)					//give number 1 damage
{
	
	// The red and blue skill methods share one pattern. Each skips when health is already gone,
	// plays hit, shakes 0.1 for 0.2 s, flashes red, stops the enemy, adds 0–49 and records the
	// value and flag on the damage text class. It then subtracts the damage, spawns the text and
	// starts a 1, 2 or 3 s timer that restores speed 3.
	if(Enemyhealth > 0)
	{
	AnimatorController.Play("hit");
	iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
		"time", 0.2f));
	iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
	StartCoroutine("colorton");
	
	speed = 0f;
	checknomove = true;
	
	red1damage = red1damage + Random.Range(0,50);
	
	damagetext_Red.red1damageshownew = red1damage;
	damagetext_Red.red1 = true;
	Enemyhealth = Enemyhealth - red1damage;
	Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
	
	// Each call starts a new timer, so a shorter one started earlier can end the stop sooner.
	StartCoroutine("settonor1");	//settonor
	}
}

	public void redskilleffectn2(float red2damage)					//give number 2 damage
	{
		
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			StartCoroutine("colorton");
			
			speed = 0f;
			checknomove = true;
			red2damage = red2damage + Random.Range(0,50);
			
			damagetext_Red.red2damageshownew = red2damage;
			damagetext_Red.red2 = true;
			
			
			Enemyhealth = Enemyhealth - red2damage;
			Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
			
			StartCoroutine("settonor2");	//settonor
		}
	}

	public void redskilleffectn3(float red3damage)					//give number 3 damage
	{
		
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			StartCoroutine("colorton");
			
			speed = 0f;
			checknomove = true;
			
			red3damage = red3damage + Random.Range(0,50);
			
			damagetext_Red.red3damageshownew = red3damage;
			damagetext_Red.red3 = true;			
			
			
			Enemyhealth = Enemyhealth - red3damage;
			Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);
			
			StartCoroutine("settonor3");	//settonor
		}
	}







	/// <summary>
	/// Unlike the skill methods, this one has no health check and no stop. Damage is the argument
	/// plus 0–49, and attackeffect is spawned at the enemy.
	/// </summary>
	public void jumpattack(float jumpattackdamage)						//給和玩家一樣的傷害
	{		
		AnimatorController.SetTrigger("hurt");
		iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);		
		StartCoroutine("colorton");
		
		Instantiate (attackeffect, Enemy.position, Enemy.rotation);
		jumpattackdamageshow = jumpattackdamage;
		
		//random show damage

		jumpattackdamageshow = jumpattackdamageshow + Random.Range(0,50);

		damagetext_blue.jumpattackdamageshownew = jumpattackdamageshow;
		damagetext_blue.jumpattack = true;
		
		Enemyhealth = Enemyhealth - jumpattackdamageshow;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
	}


	/// <summary>
	/// Works like the red variants but reports through damagetext_blue and MyTextMeshBlue.
	/// </summary>
	public void blueskilleffectn1(float blue1damage)					//give number 1 damage
	{
		
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			StartCoroutine("colorton");
			
			speed = 0f;
			checknomove = true;
			
			blue1damage = blue1damage + Random.Range(0,50);			
			damagetext_blue.blue1damageshownew = blue1damage;
			damagetext_blue.blue1 = true;
			
			
			Enemyhealth = Enemyhealth - blue1damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
			
			StartCoroutine("settonor1");	//settonor
		}
	}
	
	public void blueskilleffectn2(float blue2damage)					//give number 2 damage
	{
		
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			StartCoroutine("colorton");
			
			speed = 0f;
			checknomove = true;
			blue2damage = blue2damage + Random.Range(0,50);
			
			damagetext_blue.blue2damageshownew = blue2damage;
			damagetext_blue.blue2 = true;
			
			
			Enemyhealth = Enemyhealth - blue2damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
			
			StartCoroutine("settonor2");	//settonor
		}
	}
	
	public void blueskilleffectn3(float blue3damage)					//give number 3 damage
	{
		
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			StartCoroutine("colorton");
			
			speed = 0f;
			checknomove = true;
			
			blue3damage = blue3damage + Random.Range(0,50);
			
			damagetext_blue.blue3damageshownew = blue3damage;
			damagetext_blue.blue3 = true;			
			
			
			Enemyhealth = Enemyhealth - blue3damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);
			
			StartCoroutine("settonor3");	//settonor
		}
	}

	
	/// <summary>
	/// Ends the stop and restores speed 3 after 1, 2 or 3 s, paired with the n1, n2 and n3 skills.
	/// </summary>
	IEnumerator settonor1()
	{
		yield return new WaitForSeconds(1f);
		checknomove = false;
		speed = 3f;
	}
	
	IEnumerator settonor2()
	{
		yield return new WaitForSeconds(2f);
		checknomove = false;
		speed = 3f;
	}
	
	IEnumerator settonor3()
	{
		yield return new WaitForSeconds(3f);
		checknomove = false;
		speed = 3f;
	}
	
	
	
	/// <summary>
	/// Returns the sprite to opaque white 0.1 s after the 0.05 s red tween, which ends the flash.
	/// </summary>
	IEnumerator colorton()				//change color
	{
		yield return new WaitForSeconds(0.1f);
		iTween.ColorTo(MySpriteOBJ,new Color(1f,1f,1f,1f),0.05f);
	}


	/// <summary>
	/// Stomp damage from the collision path: the player's base attack plus 0–49, shown through
	/// damagetext.
	/// </summary>
	public void getnhit()
	{
		if(Enemyhealth > 0)
		{
			AnimatorController.Play("hit");
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
			iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			                                               "time", 0.2f));				StartCoroutine("colorton");
			
			jumpdamage  = attackzone.basicattack;
			jumpdamage = jumpdamage+ Random.Range(0,50);
			damagetext.nhitdamageshownew = jumpdamage;
			damagetext.nhit = true;
			Enemyhealth = Enemyhealth - jumpdamage;
			
			Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
		}
	}


	/// <summary>
	/// The roll is added first. Hpower, Fpower and Apower then run so a triple applies before the
	/// subtraction. After it, Bpower heals from the final value, Dpower may kill and Cpower may
	/// freeze. Example: 100 with a roll of 20 gives 120, a triple makes 360, and the heal is 36.
	/// </summary>
	public void gethit(float hitdamage)				//player give my damage (attack)
	{
		
		if(Enemyhealth > 0)
		{
		AnimatorController.Play("hit");
	
		iTween.ShakePosition (gameObject, iTween.Hash ("ignoretimescale",true,"amount", new Vector3 (.1f, .1f, .1f), //震動起來
			"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);			
		StartCoroutine("colorton");
			
		// A normal hit clears any active stop rather than adding one.
		checknomove = false;			
			
		getdamage = hitdamage;
		getdamage = getdamage+ Random.Range(0,50);
			
		Hpower();//Special reference
		Fpower();	
		Apower(); //get3xdamage

		damagetext.nhitdamageshownew = getdamage;
		damagetext.nhit = true;			
			
		Enemyhealth = Enemyhealth - getdamage;
		Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);

		speed = 0.2f;
		Bpower();//if got this, can heal

		Dpower();	//killenemy
			Cpower();	//slowmove

		// Resets the shared value to the raw argument, which drops both the roll and any triple.
		getdamage = hitdamage;				//Reference back original damage

		}
	}

	/// <summary>
	/// Restores the normal speed of 3.
	/// </summary>
	public void nohitting()
	{
		speed = 3f;
	}

	/// <summary>
	/// Adds the rewards to the static hero and gold totals and saves them at once through
	/// PlayerPrefs. The one-second destroy delay leaves time for the fade started in FixedUpdate.
	/// </summary>
	void iDied()				//enemy state
	{		
		PlayerScript.NinjaKilledEnemy();						//發送fixedupdate到名指揮官內容
		
		Destroy(gameObject, 1f);								//生存時間

		herostate.heroexp+=thisexp;
		PlayerPrefs.SetFloat("heroexp",herostate.heroexp);
		wepon_clickuplv.goldandmoney+=thisgold;
		PlayerPrefs.SetInt("savegoldandmoney",wepon_clickuplv.goldandmoney);
	}

	//*****Actions.******
	void CheckPlayerDistance()
	{
		// Both tests use the same 5-unit limit with opposite comparisons, so at most one fires per
		// poll and the flag changes only when the player crosses the limit.
		if(Vector3.Distance(transform.position, PlayerScript.transform.position) <= AwakeDistance && !EnemyAwake)
		{
			EnemyAwake = true;		//if close to player.Awake it.
			ParticleTrail.emissionRate = 0f;
		}
		
		if(Vector3.Distance(transform.position, PlayerScript.transform.position) > AwakeDistance && EnemyAwake)
		{
			EnemyAwake = false;		//if far from player, put it to sleep.
			ParticleTrail.emissionRate = 0f;
		}
	}


	//enemy attack
	void CheckPlayerAttack()
	{
		// When the player is within 4 units and the enemy is not stopped, this sets EnemyAttack.
		// shootagain clears it after 1 s so a later poll can set it again, which gives an attack
		// roughly every 1 to 1.5 s.
		if(Vector3.Distance(transform.position, PlayerScript.transform.position) <= shotAttackDistance && !EnemyAttack && checknomove == false)
		{
			EnemyAttack = true;		//if close to player, attack.
			ParticleTrail.emissionRate = 0f;
			StartCoroutine("shootagain");
		}
		
		// Leaving range clears the flag at once, without waiting for shootagain.
		if(Vector3.Distance(transform.position, PlayerScript.transform.position) > shotAttackDistance && EnemyAttack)
		{
			EnemyAttack = false;		//if far from player, stop attacking.
			ParticleTrail.emissionRate = 0f;
		}
	}

	IEnumerator shootagain()
	{
		yield return new WaitForSeconds(1f);
		EnemyAttack = false;
	}

	void CheckEnemystop()
	{
		// Within 1.2 units speed drops to 0.01, and beyond that it returns to 3. Neither branch
		// runs while checknomove is set, so a stop keeps its speed.
		if(Vector3.Distance(transform.position, PlayerScript.transform.position) <= 1.2f && checknomove == false)
		{
			speed = 0.01f;
		}


		if(Vector3.Distance(transform.position, PlayerScript.transform.position) > 1.2f && checknomove == false)
		{
			speed = 3f;
		}


	}





}
