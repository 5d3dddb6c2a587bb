/*
 * Runs a ranged enemy that stays where it is. Awake picks health, contact damage and rewards from
 * the hero level, and boss values override them. Start begins three timed distance checks: one
 * wakes the enemy, one fires projectiles, and one sets speed. FixedUpdate pins the body in place,
 * turns the sprite toward the player, redraws the health bar and handles death. Damage comes in
 * through public hit methods that lower Enemyhealth, and death is only noticed on the next
 * FixedUpdate. gethit and Epower also write the static getdamage shared with the chance effects,
 * so the order of calls in gethit decides what each effect sees.
 */
using UnityEngine;
using System.Collections;

public class Enemy_walk_magicattack_nomove : MonoBehaviour{
	/// <summary>
	/// gethit picks from elements 1, 3 and 4, and getnhit uses element 0, so the array needs at
	/// least five clips.
	/// </summary>
	public AudioClip[] stings;
	public AudioSource WarAudio;
	/// <summary>
	/// Holds the item-drop roll on death and is then parked at 200.
	/// </summary>
	public int settheitem ;
	public GameObject hasitem;
	public int A_effect ;
	public int B_effect ;
	public int C_effect ;
	public int D_effect ;
	public int E_effect ;
	public int F_effect ;
	public int G_effect ;
	public int H_effect ;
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
	
	/// <summary>
	/// Static, so these values are shared by every instance of this class. Of them, only
	/// jumpattackdamageshow is written in this class.
	/// </summary>
	public static float red1damageshow ;
	public static float red2damageshow ;
	public static float red3damageshow ;
	public static float blue1damageshow ;
	public static float blue2damageshow ;
	public static float blue3damageshow ;
	public static float jumpattackdamageshow ;
	
	public float jumpdamage ;

	
	public GameObject bow;
	public GameObject bowskill;
	public GameObject swordskill;
	
	public GameObject hpballeffect;
	
	
	// Reference to our player's NinjaMovementScript script for animations and updating values on that script
	private NinjaMovementScript PlayerScript;


		
	/// <summary>
	/// While true, CheckPlayerAttack skips firing, CheckEnemystop leaves speed alone, and the
	/// animator's "nomove" bool is on. Freezing skills set it, and the settonor timers, Cslow and
	/// gethit clear it.
	/// </summary>
	private bool checknomove =false;
	
	//We'll use this bool to tell whether the Enemy is awake and "chasing" or "roaming" around
	private bool EnemyAwake =false;
	
	//We'll use this bool to tell whether the Enemy is in attack range or not
	private bool EnemyAttack =false;
	
	//We'll use this bool to tell whether the Enemy is dead or not
	private bool EnemyDead =false;
	
	//Our character's animator controller component
	public Animator AnimatorController;
	
	//Our sprite's GameObject, its original scale, its facing, and the particle system component
	public GameObject MySpriteOBJ;
	private Vector3 MySpriteOriginalScale;
	private bool faceright;
	public ParticleSystem ParticleTrail;
	
	//We're going to play this audio clip when we step on the enemy
	public AudioSource EnemyDiesAudio;
	
	//How close the NinjaPlayer has to be to the enemy before the enemy starts chasing
	private float AwakeDistance =10f;
	/// <summary>
	/// The attack range (8) is inside the wake range (10), so the enemy is already awake when it
	/// starts firing.
	/// </summary>
	private float longAttackDistance =8f;
	
	/// <summary>
	/// This default is only kept when herostate.herolv is below 1, because every level band in
	/// Awake overwrites it.
	/// </summary>
	public float Enemyhealth = 100f;

	public int basicattackpower = 5;
	
	
	/// <summary>
	/// Copied in Start from the health Awake chose, so it is the ceiling for the clamp in
	/// FixedUpdate and for the healing methods.
	/// </summary>
	public float Enemyhealthfull;
	
	/// <summary>
	/// Awake runs before Start, so Enemyhealthfull in Start already sees these level-based values.
	/// </summary>
	private void Awake() 
	{
		WarAudio = GetComponent<AudioSource>();
		
		// The bands cover herolv 1–5, 6–10, 11–15, 16–20 and 21 or more. A level below 1 matches
		// none, which leaves health at its inspector value, hpbarplus at 0 (an empty bar) and base
		// exp and gold at 0.
		if(herostate.herolv>=1&&herostate.herolv<=5)
		{
			Enemyhealth = 1000f;
			hpbarplus = 1f/1000f;
			thisexp = 40f;
			thisgold =10;
		}
		
		if(herostate.herolv>=6&&herostate.herolv<=10)
		{
			Enemyhealth = 20000f;
			hpbarplus = 1f/20000f;
			thisexp = 80f;
			thisgold =20;
		}
		
		if(herostate.herolv>=11&&herostate.herolv<=15)
		{
			Enemyhealth = 40000f;
			hpbarplus = 1f/40000f;
			thisexp = 120f;
			thisgold =30;
		}
		
		if(herostate.herolv>=16&&herostate.herolv<=20)
		{
			Enemyhealth = 80000f;
			hpbarplus = 1f/80000f;
			thisexp = 180f;
			thisgold =50;
		}
		
		if(herostate.herolv>=21)
		{
			Enemyhealth = 160000f;
			hpbarplus = 1f/160000f;
			thisexp = 200f;
			thisgold =100;
		}
		
		
		
		// Contact damage per band. OnCollisionEnter2D adds 0–49 to it, so at level 7 a touch costs
		// the player 50 to 99.
		if(herostate.herolv>=1&&herostate.herolv<=5)
		{
			basicattackpower = 10;
		}
		if(herostate.herolv>=6&&herostate.herolv<=10)
		{
			basicattackpower = 50;
		}
		if(herostate.herolv>=11&&herostate.herolv<=15)
		{
			basicattackpower = 70;
		}
		if(herostate.herolv>=16&&herostate.herolv<=20)
		{
			basicattackpower = 80;
		}
		if(herostate.herolv>=21)
		{
			basicattackpower = 100;
		}
		
		
		// The boss blocks come after the normal ones, so when isthisboos is 1 they overwrite
		// health, bar factor, rewards and attack for the same band.
		if(herostate.herolv>=1&&herostate.herolv<=5&&isthisboos==1)
		{
			Enemyhealth = setEnemyhp1;
			hpbarplus = setEnemyhpbar1;
			thisexp = 200f;
			thisgold =100;
		}
		
		if(herostate.herolv>=6&&herostate.herolv<=10&&isthisboos==1)
		{
			Enemyhealth = setEnemyhp2;
			hpbarplus = setEnemyhpbar2;
			thisexp = 450f;
			thisgold =200;
		}
		
		if(herostate.herolv>=11&&herostate.herolv<=15&&isthisboos==1)
		{
			Enemyhealth = setEnemyhp3;
			hpbarplus = setEnemyhpbar3;
			thisexp = 900f;
			thisgold =300;
		}
		
		if(herostate.herolv>=16&&herostate.herolv<=20&&isthisboos==1)
		{
			Enemyhealth = setEnemyhp4;
			hpbarplus = setEnemyhpbar4;
			thisexp = 1800f;
			thisgold =500;
		}
		
		if(herostate.herolv>=21&&isthisboos==1)
		{
			Enemyhealth = setEnemyhp5;
			hpbarplus = setEnemyhpbar5;
			thisexp = 2000f;
			thisgold =1000;
		}
		
		if(herostate.herolv>=1&&herostate.herolv<=5&&isthisboos==1)
		{
			basicattackpower = 10;
		}
		if(herostate.herolv>=6&&herostate.herolv<=10&&isthisboos==1)
		{
			basicattackpower = 100;
		}
		if(herostate.herolv>=11&&herostate.herolv<=15&&isthisboos==1)
		{
			basicattackpower = 140;
		}
		if(herostate.herolv>=16&&herostate.herolv<=20&&isthisboos==1)
		{
			basicattackpower = 160;
		}
		if(herostate.herolv>=21&&isthisboos==1)
		{
			basicattackpower = 200;
		}
		
		Enemy = gameObject.transform;
		// Captures the bar's starting scale once. FixedUpdate scales it by the remaining health
		// fraction, so the bar must start at full width.
		healthScale = healthBar.transform.localScale;	
		Enemyhealthplus = Enemyhealth;
		// The inspector bonuses are added after the level tables, so they stack on either the
		// normal or the boss reward.
		thisexp = thisexp + thisexpplus;
		thisgold = thisgold + thisgoldplus;
	}
	
	void Start () {
		
		//Find our Main Character
		PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();
		
		//Call the function "CheckPlayerDistance()" and "CheckPlayerAttack()" frequently
		InvokeRepeating("CheckPlayerDistance", 0.5f, 0.5f);
		InvokeRepeating("CheckPlayerAttack", 0.5f, 0.5f);
		// The stop check runs every 0.2 s, more often than the 0.5 s wake and attack checks.
		InvokeRepeating("CheckEnemystop", 0.2f, 0.2f);
		
		//Set the scale of our mySpriteOBJ to be equal to its original scale value, but relative to the -1 scale value of our GameObject
		MySpriteOriginalScale = MySpriteOBJ.transform.localScale;
		// The sprite starts with its x scale flipped, facing left, which matches faceright's
		// default of false.
		MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y,1f);
		
		//Set the rate to emit particles over time on our ParticleSystem component to 0
		ParticleTrail.emissionRate = 0;
		
		// Health has to be settled by Awake before this line, otherwise the clamp ceiling would be
		// wrong.
		Enemyhealthfull = Enemyhealth;
		
	}
	
	
	
	void FixedUpdate () {

		

		if(Enemyhealth <= 0){
			// The integer overload excludes 150, so the roll is 0–149. The range 0–50 holds 51 of
			// those values, a 34% chance to drop hasitem.
			settheitem = Random.Range(0,150);
			if(settheitem>=0&&settheitem<=50)
			{
				Instantiate(hasitem, Enemy.position, Enemy.rotation);
			}
			settheitem = 200;
			// Raising health just above zero keeps this block from running again on the next
			// FixedUpdate unless more damage arrives. The guarded hit methods also see health > 0
			// and still play their reactions during the one-second fade.
			Enemyhealth = 0.0001f;
			
			EnemyDead = true;
			iTween.ColorTo(MySpriteOBJ,new Color(1f,1f,1f,0.1f), 0.5f);
			
			// Both colliders are switched off so the fading body stops touching the player and
			// stops taking contact hits.
			GetComponent<CircleCollider2D>().enabled = false;
			GetComponent<BoxCollider2D>().enabled = false;
			//Destroy the enemy with a 1 second delay
			iDied();

		}
		// Healing can push health past the maximum; this clamp pulls it back. For example, with a
		// full health of 900, at 800 gethpball adds 300, giving 1100, which is cut to 900 here.
		if(Enemyhealth>=Enemyhealthfull)
		{
			Enemyhealth = Enemyhealthfull;
		}
		
		healthBarBasenext.transform.position = Enemy.position + offsetbase;
		healthBarBase.transform.position = Enemy.position+offset;
		healthBar.transform.position = Enemy.position+offset;
		// health × hpbarplus is the remaining fraction. With 1000 max and 250 left, the fraction
		// is 0.25, so t = 0.75 gives a mostly red tint and the bar is a quarter of its starting
		// width.
		healthBar.material.color = Color.Lerp(Color.green, Color.red, 1-Enemyhealth*hpbarplus);
		healthBar.transform.localScale = new Vector3(healthScale.x *Enemyhealth*hpbarplus ,2f,1f);
		// Velocity is zeroed on every physics step, so pushes and gravity never move this enemy.
		GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		//If the Enemy is awake and not dead, execute the following
		if(EnemyAwake && !EnemyDead){
			
			//If the Enemy is facing right
			if(MySpriteOBJ.transform.localScale.x > 0){
				//If the enemy is to the right of the player, flip enemy to face left
				if(transform.position.x > PlayerScript.transform.position.x){
					// The sprite only flips when the player is on the side it is facing away from,
					// so it doesn't flicker when they line up.
					MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1f);
					faceright = false;
				}
			}
			
			//If the Enemy is facing left
			if(MySpriteOBJ.transform.localScale.x < 0){
				//If the enemy is to the left of the player, flip enemy to face right
				if(transform.position.x < PlayerScript.transform.position.x){
					MySpriteOBJ.transform.localScale = new Vector3(MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1f);
					faceright = true;
				}
			}
			
		}
		
		//Set the animation controller bools equal to the Enemy's values
		AnimatorController.SetBool("nomove",checknomove);
		AnimatorController.SetBool("Awake",EnemyAwake);
		AnimatorController.SetBool("Dead",EnemyDead);
		AnimatorController.SetBool("Attack",EnemyAttack);
	}
		
	public void gethpball()
	{
		if(Enemyhealth<Enemyhealthfull)
		{
			// Heals a third of full health, but only if health is below full. Any excess is
			// clamped on the next FixedUpdate.
			Enemyhealth = Enemyhealth+Enemyhealthfull/3f;
			
			Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
			
		}
		
	}
	
	public void gethpballbig()
	{
		if(Enemyhealth<Enemyhealthfull)
		{
			// Adds a full bar of health, which the FixedUpdate clamp reduces to exactly full.
			Enemyhealth = Enemyhealth+Enemyhealthfull;
			
			Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
			
		}
		
	}
	
	public void getfireball(float givefire)
	{
		
		// This method does not check health first, play an effect or clamp, so a value below zero
		// leads to death on the next FixedUpdate.
		Enemyhealth = Enemyhealth-givefire;
		
		
	}
	
	
	void OnCollisionEnter2D (Collision2D coll){
		//If the object colliding with the enemy has the tag "Player" then we execute the following code
		if(coll.gameObject.tag == "Player" && !EnemyDead){
			//If the object (i.e. the player) lands on top of the enemy, the enemy gets hit
			if(coll.contacts[0].normal.x > -1&& coll.contacts[0].normal.x < 1 && coll.contacts[0].normal.y <-0.35f){
				//Play death sound clip
				if(EnemyDiesAudio != null){
					EnemyDiesAudio.Play();
				}
				
				//Set the rate to emit particles over time on our ParticleSystem component to 0
				ParticleTrail.emissionRate = 0;
	
				//The object does an upwards jump
				coll.rigidbody.AddForce(new Vector2(0,1500f));
				if(Enemyhealth>0)
				{
				getnhit();
				}
			}
			
			else{
				//The player gets hurt, and enemy attacks
				
				PlayerScript.gethurt(basicattackpower+Random.Range(0,50));
				
				// After the player takes contact damage, Epower may strike back at the enemy by
				// chance.
				Epower();
				
				
			}
		}
	}
	
	
	
	
	
	public void Apower()
	{
		if(NinjaMovementScript.SWA == 1)
		{
			
			// The integer Range excludes its upper bound, so the chance is 1 in useA_effect. For
			// example, useA_effect = 5 gives a 20% chance. A value of 1 or less never rolls a 1,
			// so the effect never fires.
			A_effect = Random.Range(0,NinjaMovementScript.useA_effect);
			
			if(A_effect == 1)
			{
				// Multiplies the shared static getdamage, which gethit subtracts after this call,
				// so the bonus lands on the current hit.
				getdamage = getdamage*wepon_lvandpower.splv3aa;
				
				Instantiate (MyTextMeshpower, Enemy.position, Enemy.rotation);
				
				soundcontrol.letplaysound8 = true;
			}
			
		}
		
	}
	
	public void Bpower()
	{
		
		if(NinjaMovementScript.SWB == 1)
		{
			
			B_effect = Random.Range(0,NinjaMovementScript.useB_effect);
			
			if(B_effect == 1)
			{
				
				// Heals the player by a share of the damage just dealt. gethit calls this after
				// subtracting, so any Apower multiplier is included.
				PlayerScript.SendMessage("gethp",getdamage*wepon_lvandpower.splv4aa);
				
				Instantiate (MyTextMeshblood, Enemy.position, Enemy.rotation);
				
		
				soundcontrol.letplaysound8 = true;
			}
			
		}
		
	}
	public void Cpower()
	{
		
		if(NinjaMovementScript.SWC == 1)
		{
			
			C_effect = Random.Range(0,NinjaMovementScript.useC_effect);
			
			if(C_effect == 1)
			{
				
				speed = 0;
				// Freezes the enemy. Cslow releases it after wepon_lvandpower.splv4ab seconds.
				checknomove = true;
				Instantiate (MyTextMeshstop, Enemy.position, Enemy.rotation);
				StartCoroutine("Cslow");
				soundcontrol.letplaysound8 = true;
				
			}
			
		}
		
	}
	
	IEnumerator Cslow()
	{
		
		yield return new WaitForSeconds (wepon_lvandpower.splv4ab);
		checknomove = false;
		speed = 0;
		
	}
	
	public void Dpower()
	{
		if(NinjaMovementScript.SWD == 1)
		{
			
			// Unlike the other chance effects, the roll range here comes from
			// wepon_lvandpower.splv5b.
			D_effect = Random.Range(0,wepon_lvandpower.splv5b);
			
			if(D_effect == 1)
			{
				
				// Dropping health to 0 lets the next FixedUpdate run the death path, with the drop
				// roll, fade and rewards.
				Enemyhealth = 0;
				
				Instantiate (MyTextMeshdead, Enemy.position, Enemy.rotation);
				
				soundcontrol.letplaysound8 = true;
				
			}
			
		}
		
	}
	
	public void Epower()
	{
		
		if(NinjaMovementScript.havepower == 1)
		{
			E_effect = Random.Range(0,NinjaMovementScript.useE_effect);
			
			if(E_effect == 1)
			{
				// Counter-damage is the player's basic attack times splv4ba plus 0–49. It also
				// overwrites the shared static getdamage.
				getdamage = attackzone.basicattack *wepon_lvandpower.splv4ba;
				
				getdamage = getdamage+Random.Range(0,50);
				
				Enemyhealth = Enemyhealth-getdamage;
				
				damagetext.nhitdamageshownew = getdamage;
				damagetext.nhit = true;
				Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
				
				Instantiate (MyTextMeshback, Enemy.position, Enemy.rotation);
				
		
				soundcontrol.letplaysound8 = true;
			}
			
		}
		
		
		
	}
	
	public void Fpower()
	{
		if(NinjaMovementScript.SWF == 1)
		{
			
			F_effect = Random.Range(0,NinjaMovementScript.useF_effect);
			
			if (F_effect == 1)
			{
				// Sets flags on Slidercontrol and Slidercontrol_blue, then shows the magic text.
				Slidercontrol.hasredattack = true;
				Slidercontrol_blue.hasblueattack = true;
				Instantiate (MyTextMeshmagic, Enemy.position, Enemy.rotation);
				soundcontrol.letplaysound8 = true;
			}
			
		}
		
	}
	
	public void Hpower()
	{
		
		if(NinjaMovementScript.addfire == 1)
		{
			H_effect = Random.Range(0,NinjaMovementScript.useH_effect);
			
			if(H_effect == 1)
			{
				// Only spawns the fireball effect; any damage it does must come back through a
				// call such as getfireball.
				Instantiate (fireballeffect, Enemy.position, Enemy.rotation);
				Instantiate (MyTextMeshfire, Enemy.position, Enemy.rotation);
				
				soundcontrol.letplaysound8 = true;
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// The red and blue skill hits share one pattern: skip if health is already 0 or less, flash
	/// red, shake, add 0–49 damage, publish it for the damage text, freeze, then start a timed
	/// release.
	/// </summary>
	public void redskilleffectn1(float red1damage)
	{
		if(Enemyhealth > 0)
		{
						
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			// speed and checknomove are set together. The matching settonor coroutine restores
			// speed to 3 and clears the freeze.
			speed = 0;
			checknomove = true;
			red1damage = red1damage + Random.Range(0,50);
			damagetext_Red.red1damageshownew = red1damage;
			damagetext_Red.red1 = true;
			Enemyhealth = Enemyhealth-red1damage;
			Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);//跳出傷害
			// settonor1, 2 and 3 release after 1, 2 and 5 seconds. Each hit starts its own timer,
			// and whichever finishes first clears checknomove, even if a longer freeze is still
			// running.
			StartCoroutine("settonor1");
			
		}
		
	}
	
	public void redskilleffectn2(float red2damage)
	{
		if(Enemyhealth > 0)
		{
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			speed = 0;
			checknomove = true;
			red2damage = red2damage +Random.Range(0,50);
			damagetext_Red.red2damageshownew = red2damage;
			damagetext_Red.red2 = true;
			Enemyhealth = Enemyhealth-red2damage;
			Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);//跳出傷害
			StartCoroutine("settonor2");
		}
		
		
	}
	
	public void redskilleffectn3(float red3damage)
	{
		if(Enemyhealth > 0)
		{
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			speed = 0;
			checknomove = true;
			red3damage = red3damage +Random.Range(0,50);
			damagetext_Red.red3damageshownew = red3damage;
			damagetext_Red.red3 = true;
			Enemyhealth = Enemyhealth-red3damage;
			Instantiate(MyTextMeshRed, Enemy.position, Enemy.rotation);//跳出傷害
			
			StartCoroutine("settonor3");
		}
		
	}
	
	/// <summary>
	/// There is no health check here, so it also lands while the enemy is fading after death. It
	/// plays the "hurt" trigger and doesn't freeze.
	/// </summary>
	public void jumpattack( float jumpattackdamage)
	{
		
		
		
		AnimatorController.SetTrigger("hurt");
		
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
		
		iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
		
		StartCoroutine("colorton");
		
		Instantiate(attackeffect, Enemy.position, Enemy.rotation);

		// Uses the static jumpattackdamageshow, so the rolled value is visible to other code
		// through this class.
		jumpattackdamageshow = jumpattackdamage;
		jumpattackdamageshow = jumpattackdamageshow + Random.Range(0,50);
		damagetext_blue.jumpattackdamageshownew = jumpattackdamageshow;
		damagetext_blue.jumpattack = true;
		Enemyhealth = Enemyhealth-jumpattackdamageshow;
		Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);//跳出傷害
		
	}
	
	
	public void blueskilleffectn1(float blue1damage)
	{
		if(Enemyhealth > 0)
		{
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			speed = 0;
			checknomove = true;
			blue1damage = blue1damage +Random.Range(0,50);
			damagetext_blue.blue1damageshownew = blue1damage;
			damagetext_blue.blue1 = true;
			Enemyhealth = Enemyhealth-blue1damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);//跳出傷害
			StartCoroutine("settonor1");
		}
		
	}
	
	public void blueskilleffectn2(float blue2damage)
	{
		
		if(Enemyhealth > 0)
		{
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			speed = 0;
			checknomove = true;
			blue2damage = blue2damage +Random.Range(0,50);
			damagetext_blue.blue2damageshownew = blue2damage;
			damagetext_blue.blue2 = true;
			Enemyhealth = Enemyhealth-blue2damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);//跳出傷害
			StartCoroutine("settonor2");
		}
		
	}
	
	public void blueskilleffectn3(float blue3damage)
	{
		
		if(Enemyhealth > 0)
		{
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			StartCoroutine("colorton");
			speed = 0;
			checknomove = true;
			blue3damage = blue3damage +Random.Range(0,50);
			damagetext_blue.blue3damageshownew = blue3damage;
			damagetext_blue.blue3 = true;
			Enemyhealth = Enemyhealth-blue3damage;
			Instantiate(MyTextMeshBlue, Enemy.position, Enemy.rotation);//跳出傷害
			StartCoroutine("settonor3");
		}
		
	}
	
	
	IEnumerator settonor1()
	{
		// One of three release timers differing only in delay (1, 2 and 5 s). Each leaves speed at
		// 3, not the value CheckEnemystop picks by distance.
		yield return new WaitForSeconds(1f);
		checknomove = false;
		speed = 3;
	}
	
	IEnumerator settonor2()
	{
		yield return new WaitForSeconds(2f);
		checknomove = false;
		speed = 3;
	}
	
	IEnumerator settonor3()
	{
		yield return new WaitForSeconds(5f);
		checknomove = false;
		speed = 3;
	}
	
	
	
	IEnumerator colorton()
	{
		// Returns the sprite to opaque white 0.1 s after a hit's red flash, ending the flash.
		yield return new WaitForSeconds(0.1f);
		
		iTween.ColorTo(MySpriteOBJ,new Color(1f,1f,1f,1f), 0.05f);
		
		
	}
	
	
	
	
	public void getnhit(){
		if(Enemyhealth > 0)
		{
			WarAudio.clip = stings[0];
			WarAudio.Play();
			
			AnimatorController.Play("hit");
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			StartCoroutine("colorton");
			// Stomp damage is attackzone.basicattack plus 0–49, not a value passed in.
			jumpdamage = attackzone.basicattack;
			
			jumpdamage = jumpdamage+Random.Range(0,50);
			damagetext.nhitdamageshownew = jumpdamage;
			damagetext.nhit = true;
			Enemyhealth = Enemyhealth-jumpdamage;
			
			Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);

		}
		
	}
	
	public void gethit(float hitdamage){
		if(Enemyhealth > 0)
		{
			// Gives 0, 1 or 2 (upper bound excluded), each choosing one of three hit sounds.
			int whichstings = Random.Range(0,3);
			if(whichstings == 0)
			{
				WarAudio.clip = stings[1];
				WarAudio.Play();
			}
			if(whichstings == 1)
			{
				WarAudio.clip = stings[3];
				WarAudio.Play();
			}
			if(whichstings == 2)
			{
				WarAudio.clip = stings[4];
				WarAudio.Play();
			}
			
			
			AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount", new Vector3(0.1f, 0.1f, 0.1f),"time",0.2f));
			
			iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f), 0.05f);
			
			StartCoroutine("colorton");
			
			
			// Clears any active freeze at the start of each hit, before Cpower may freeze again.
			checknomove = false;
			
			// The steps follow a fixed order: roll damage into the shared getdamage, let Hpower,
			// Fpower and Apower add to it, subtract and show it, then run Bpower, Dpower and
			// Cpower, which react to the hit. getdamage is reset to the base value at the end.
			getdamage = hitdamage;
			getdamage = getdamage+Random.Range(0,50);
			Hpower();
			
			Fpower();
			Apower();
			
			damagetext.nhitdamageshownew = getdamage;
			damagetext.nhit = true;
			Enemyhealth = Enemyhealth-getdamage;
			
			Instantiate(MyTextMesh, Enemy.position, Enemy.rotation);
			
			// This slows the enemy to 0.2, but the next CheckEnemystop tick overwrites it unless
			// Cpower froze the enemy.
			speed = 0.2f;
			
			Bpower();
			Dpower();
			Cpower();
			
			getdamage = hitdamage;
			
		}
		
	}
	
	public void nohitting()
	{
		
		speed = 0;
		
	}
	
	void iDied()
	{
		
		PlayerScript.NinjaKilledEnemy();
		// The one-second delay lets the fade started in FixedUpdate play before the object is
		// removed.
		Destroy(gameObject, 1f);
		herostate.heroexp = herostate.heroexp + thisexp;
		// Exp and gold are saved to PlayerPrefs straight away, under "heroexp" and
		// "savegoldandmoney".
		PlayerPrefs.SetFloat("heroexp",herostate.heroexp);
		
		wepon_clickuplv.goldandmoney = wepon_clickuplv.goldandmoney+thisgold;
		PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
	}
	
	
	/// <summary>
	/// Wake and sleep use the same 10-unit threshold. A player standing at the edge can toggle the
	/// state on each 0.5 s tick.
	/// </summary>
	private void CheckPlayerDistance(){
		
		//Enemy is awake when "player is in range", but isn't dead
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) <= AwakeDistance && !EnemyAwake){
			EnemyAwake = true;
			
			//Keep the particles off
			ParticleTrail.emissionRate = 0;
		}
		
		//Enemy is not awake when "player is outside the enemies awake range", but not dead
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) > AwakeDistance && EnemyAwake){
			EnemyAwake = false;
			
			//Enemy stopped chasing the player, so we turn the particles off while the enemy isn't attacking
			ParticleTrail.emissionRate = 0;
		}
		
	}
	
	private void CheckPlayerAttack(){
		
		//Enemy is in the attack state when "player is in attack range", but isn't dead
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) <= longAttackDistance && !EnemyAttack && Enemyhealth>0 && !EnemyDead && !checknomove){
			EnemyAttack = true;
			// Rolls 0–8. Values 7 and 8 use the skill projectile (2 in 9), and the rest use the
			// basic bow shot.
			skillorattack = Random.Range(0,9);
			// Both facing branches run the same code; the projectiles spawn at the enemy's
			// position and rotation either way.
			if(faceright)
			{
				
				if(skillorattack>6)
				{
					
					Instantiate(bowskill, Enemy.position, Enemy.rotation);
					AnimatorController.Play("skill");
					StartCoroutine("shootagain");
					
				}
					else
					{
						Instantiate(bow, Enemy.position, Enemy.rotation);
					
						StartCoroutine("shootagain");
						
					}
					
				
				
				
			}
			if(!faceright)
			{
				
				if(skillorattack>6)
				{
					
					Instantiate(bowskill, Enemy.position, Enemy.rotation);
					AnimatorController.Play("skill");
					StartCoroutine("shootagain");
					
				}
					else
					{
						Instantiate(bow, Enemy.position, Enemy.rotation);
					
						StartCoroutine("shootagain");
						
					}
					
				
				
			}
			//The Enemy is attacking, so turn off the particles
			ParticleTrail.emissionRate = 0;
		}
		
		//Enemy is not in the attack state when "player is outside of the attack range", and isn't dead
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) > longAttackDistance && EnemyAttack){
			// Leaving the 8-unit range clears the attack state at once, without waiting for
			// shootagain.
			EnemyAttack = false;
			
			//Keep the particles off
			ParticleTrail.emissionRate = 0;
		}
	}
	IEnumerator shootagain()
	{
		// After each shot, the attack state clears after a random 0–3 s, so the next 0.5 s check
		// can fire again if the player is still in range.
		yield return new WaitForSeconds(Random.Range(0f,3f));
		EnemyAttack = false;
		
	}
	
	private void CheckEnemystop(){
	
		// Within 7 units the speed is a small nonzero value, otherwise 0. Neither change happens
		// while the enemy is frozen.
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) <=7f&&!checknomove){
			
			speed = 0.01f;
		}
		
		if(Vector3.Distance(this.transform.position, PlayerScript.transform.position) >7f&&!checknomove){
			
			speed = 0;
		}
		
	}

	
	
	/// <summary>
	/// Set to this object's transform in Awake. It is the spawn point for every effect, text and
	/// projectile and the anchor for the health bar.
	/// </summary>
	private Transform Enemy;
	public Vector3 offset;
	public Vector3 offsetbase;

	
	public SpriteRenderer healthBar;
	public SpriteRenderer healthBarBase;
	public SpriteRenderer healthBarBasenext;
	
	private Vector3 healthScale;
	
	/// <summary>
	/// The inverse of max health, used as the bar factor. For a full bar, a boss's setEnemyhpbarN
	/// times setEnemyhpN must equal 1.
	/// </summary>
	private float hpbarplus;
	
	private float thisexp ;
	
	private int thisgold;
	
	/// <summary>
	/// Records the health chosen in Awake; this class only writes it.
	/// </summary>
	public float Enemyhealthplus ;
	public float thisexpplus ;
	public int thisgoldplus ;
	
	/// <summary>
	/// Only the value 1 selects the boss tables in Awake.
	/// </summary>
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
	/// Static, so it is shared by every instance of this class. gethit sets it to its base damage,
	/// Apower multiplies it and Bpower reads it before gethit resets it. Epower overwrites it, and
	/// that value persists after Epower returns.
	/// </summary>
	public static float getdamage = 10f;
}
