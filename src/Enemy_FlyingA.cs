/*
 * Drives a flying enemy that wakes when the player comes near, chases the player and damages the
 * player on contact. Awake picks health, rewards and contact damage from the hero's level, and
 * uses boss values instead when isthisboos is 1. Timers check distance and attack range, and
 * FixedUpdate moves the enemy, draws its health bar, feeds the animator and handles death. The
 * player's hits and skills call the public damage methods, which lower Enemyhealth, spawn floating
 * damage text and may roll extra random effects. On death an item may drop, and the experience and
 * gold are added and saved to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class Enemy_FlyingA : MonoBehaviour {

	/// <summary>
	/// Holds the random roll for the drop on death and is set to 200 afterwards.
	/// </summary>
	public int settheitem;
	/// <summary>
	/// Spawned at the enemy's position when the drop roll succeeds.
	/// </summary>
	public GameObject hasitem;

	/// <summary>
	/// These hold the latest random rolls of the power methods; a roll of zero triggers that
	/// method's effect.
	/// </summary>
	public int A_effect;
	public int B_effect;
	public int C_effect;
	public int D_effect;
	public int E_effect;
	public int F_effect;
	public int G_effect;
	public int H_effect;

	/// <summary>
	/// Spawned by Hpower at the enemy's position.
	/// </summary>
	public GameObject fireballeffect;

	/// <summary>
	/// Floating damage text prefabs: MyTextMesh for normal hits and stomps, red for red skills,
	/// blue for blue skills and jump attacks.
	/// </summary>
	public TextMesh MyTextMesh; 
	public TextMesh MyTextMeshRed; 
	public TextMesh MyTextMeshBlue; 
	/// <summary>
	/// Other code overwrites it: 0 when stunned, 0.2 after a normal hit, 0.01 while attacking, 5
	/// when chasing again, 3 when a stun timer ends.
	/// </summary>
	public float speed;                        			// The move speed of our enemies      
	public GameObject attackeffect;
	public static float red1damageshow;
	public static float red2damageshow;
	public static float red3damageshow;
	public static float blue1damageshow;
	public static float blue2damageshow;
	public static float blue3damageshow;
	public static float jumpattackdamageshow;

    /// <summary>
    /// Damage of the last stomp: attackzone.basicattack plus a random 0 to 49.
    /// </summary>
    public float jumpdamage;

	public GameObject swordskill;

	public GameObject hpballeffect;
	
	//===================================================================================

	
	private NinjaMovementScript PlayerScript;            	// Ninja's player script
	private float AwakeDistance=15f; 						// How far the ninja must be away for the enemy to awake
	private float shotAttackDistance=1f;					// The distance required for the enemy to attack/kill ninja
	private bool EnemyAttack;                          		// Turn this to true to let enemy attack player
	private bool EnemyAwake;                           		// Activate the enemy if player is closer to it
	private bool EnemyDead;                            		// If this is true then the enemy is dead, and turn to nothing
	/// <summary>
	/// Awake replaces this with a level-based value whenever herolv is at least 1. Each contact hit
	/// also adds a random 0 to 49.
	/// </summary>
	public int basicattackpower=5;                     	// Amount of damage this enemy will deal when it hits the player
	/// <summary>
	/// Health cap taken at the end of Awake. FixedUpdate clamps Enemyhealth to it.
	/// </summary>
	public float Enemyhealthfull;
	//===================================================================================

	public Animator AnimatorController;                		// This is the animator controller which is responsible for sending us animation triggers
	
	public GameObject MySpriteOBJ;
	private Vector3 MySpriteOriginalScale;
	
	public ParticleSystem ParticleTrail;
	
	public AudioSource EnemyDiesAudio;
	
	//Monster Health
	//===================================================================================

	public float Enemyhealth;
	/// <summary>
	/// World offsets that place the health bar sprites relative to the enemy on every physics step.
	/// </summary>
	public Vector3 offset;
	public Vector3 offsetbase;
	/// <summary>
	/// Cached transform, used as the spawn point for text, items and effects.
	/// </summary>
	private Transform Enemy;
	public SpriteRenderer healthBar;
	public SpriteRenderer healthBarBase;
	public SpriteRenderer healthBarBasenext;
	/// <summary>
	/// Full-health bar scale, read in Awake before anything shrinks the bar.
	/// </summary>
	private Vector3 healthScale;
	public float checkhpbar;
	/// <summary>
	/// Reciprocal of the starting health, so Enemyhealth*hpbarplus is the fraction left: with 1000
	/// health and 0.001 it is 1 when full and 0.5 at 500.
	/// </summary>
	private float hpbarplus;
	/// <summary>
	/// Rewards granted in iDied. Awake adds thisexpplus and thisgoldplus to the level-based base.
	/// </summary>
	private float thisexp;
	private int thisgold;
	/// <summary>
	/// Copy of the starting health, set in Awake.
	/// </summary>
	public float Enemyhealthplus;
	public float thisexpplus;
	public int thisgoldplus;

	/// <summary>
	/// When 1, Awake overrides the normal level values with the setEnemyhp pairs, larger rewards
	/// and higher contact damage.
	/// </summary>
	public int isthisboos;

	/// <summary>
	/// Boss health and bar factor for level bands one to five. The bar starts at full width only
	/// when each hp times its hpbar factor equals 1.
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
	/// Static, so every enemy of this class shares it. gethit stores the current hit's damage here,
	/// the power methods read and change it, and gethit resets it to the raw hit damage at the end.
	/// </summary>
	public static float getdamage=10f;

	//===================================================================================
	void Awake(){
		// Level01
		if (herostate.herolv >= 1 && herostate.herolv <= 5) {
			// The level bands are 1 to 5, 6 to 10, 11 to 15, 16 to 20, and 21 and above. A herolv
			// below 1 matches none and keeps the inspector values.
			Enemyhealth=1000f;
			hpbarplus=0.001f;
			thisexp=20f;
			thisgold=10;
		}
		// Level02
		if (herostate.herolv >= 6 && herostate.herolv <= 10) {
			Enemyhealth=20000f;
			hpbarplus=0.00005f;
			thisexp=45f;
			thisgold=20;
		}
		// Level03
		if (herostate.herolv >= 11 && herostate.herolv <= 15) {
			Enemyhealth=40000f;
			hpbarplus=0.000025f;
			thisexp=90f;
			thisgold=30;
		}
		// Level04
		if (herostate.herolv >= 16 && herostate.herolv <= 20) {
			Enemyhealth=80000f;
			hpbarplus=0.0000125f;
			thisexp=180f;
			thisgold=50;
		}
		// Level05
		if (herostate.herolv >= 21) {
			Enemyhealth=160000f;
			hpbarplus=0.00000625f;
			thisexp=200f;
			thisgold=100;
		}
		// Level01
		if (herostate.herolv >= 1 && herostate.herolv <= 5) {
			basicattackpower=10;
		}
		// Level02
		if (herostate.herolv >= 6 && herostate.herolv <= 10) {
			basicattackpower=50;
		}
		// Level03
		if (herostate.herolv >= 11 && herostate.herolv <= 15) {
			basicattackpower=70;
		}
		// Level04
		if (herostate.herolv >= 16 && herostate.herolv <= 20) {
			basicattackpower=80;
		}
		// Level05
		if (herostate.herolv >= 21) {
			basicattackpower=100;
		}



		// The boss blocks run after the normal ones and overwrite their values, so the order of
		// the two groups matters.
		if (herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos==1) {
			Enemyhealth=setEnemyhp1;
			hpbarplus=setEnemyhpbar1;
			thisexp=200f;
			thisgold=100;
		}
		// Level02
		if (herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos==1) {
			Enemyhealth=setEnemyhp2;
			hpbarplus=setEnemyhpbar2;
			thisexp=450f;
			thisgold=200;
		}
		// Level03
		if (herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos==1) {
			Enemyhealth=setEnemyhp3;
			hpbarplus=setEnemyhpbar3;
			thisexp=900f;
			thisgold=300;
		}
		// Level04
		if (herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos==1) {
			Enemyhealth=setEnemyhp4;
			hpbarplus=setEnemyhpbar4;
			thisexp=1800f;
			thisgold=500;
		}
		// Level05
		if (herostate.herolv >= 21 && isthisboos==1) {
			Enemyhealth=setEnemyhp5;
			hpbarplus=setEnemyhpbar5;
			thisexp=2000f;
			thisgold=1000;
		}
		// Level01
		if (herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos==1) {
			basicattackpower=10;
		}
		// Level02
		if (herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos==1) {
			basicattackpower=100;
		}
		// Level03
		if (herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos==1) {
			basicattackpower=140;
		}
		// Level04
		if (herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos==1) {
			basicattackpower=160;
		}
		// Level05
		if (herostate.herolv >= 21 && isthisboos==1) {
			basicattackpower=200;
		}





		// This runs only after health is final, so the cap and the copy hold the level-adjusted
		// value and not the inspector one.
		Enemy = gameObject.transform;
		healthScale=healthBar.transform.localScale;
		Enemyhealthplus=Enemyhealth;
		thisexp=thisexp+thisexpplus;
		thisgold=thisgold+thisgoldplus;
		Enemyhealthfull=Enemyhealth;
	}

	void Start ()
	{
		// Get ninja's scrip so we can call functions in it
		PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();

		// Call function to check for ninja distance or attack distance every 0.5 seconds
		// to avoid performance issues
		InvokeRepeating("CheckPlayerDistance",0.5f,0.5f);
		// Both checks first run after half a second and then every half second, so the enemy
		// reacts to the player with up to 0.5 s of delay.
		InvokeRepeating("CheckPlayerAttack",0.5f,0.5f);
		
		/*
		 * Get our MySpriteOBJ's original scale which we will use later
		 * to flip scale around
		 * The reason we need to flip the scale and not use
		 * transfrom.localRotation is because we also have the health bar as a child
		 * so if we rotate on the Y axis then the health bar will also flip which we
		 * don't want.
		 */
		MySpriteOriginalScale=MySpriteOBJ.transform.localScale;
		// The enemy starts with x negated, and FixedUpdate flips the sign as the enemy crosses the
		// player's x.
		MySpriteOBJ.transform.localScale=new Vector3(-MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1);
		
		// Set emissionRate to zero so the particules dosen't emit when enemy is not moving
		ParticleTrail.emissionRate=0;
	}
	
	void FixedUpdate ()
	{
		// Death runs once. Health is then set to a tiny positive value so this block is skipped on
		// later steps while the enemy fades out before its delayed destroy.
		if (Enemyhealth<=0) {
			// With int arguments Random.Range excludes the max, so the roll is 0 to 149. An item
			// drops on 0 to 50, which is 51 of 150 values, about 34%.
			settheitem=Random.Range(0,150);
			
			if (settheitem>=0 && settheitem<=50) {
				Object.Instantiate(hasitem, Enemy.position, Enemy.rotation);
			}
			
			settheitem=200;
			Enemyhealth=0.0001f;
			EnemyDead = true;
			iTween.ColorTo(MySpriteOBJ,new Color(1,1f,1,.1f),0.5f);
			GetComponent<CircleCollider2D>().enabled = false;
			GetComponent<BoxCollider2D>().enabled = false;
			iDied ();
		}

		// Healing can't push health above the cap taken in Awake.
		if (Enemyhealth>=Enemyhealthfull) {
			Enemyhealth=Enemyhealthfull;
		}

		healthBarBasenext.transform.position = Enemy.position + offsetbase;
		healthBarBase.transform.position = Enemy.position + offset;
		healthBar.transform.position = Enemy.position + offset;
		// Colour and width both follow the fraction Enemyhealth*hpbarplus. At 250 of 1000 health
		// the bar is a quarter wide and three quarters of the way from green to red.
		healthBar.material.color = Color.Lerp(Color.green, Color.red, 1 - Enemyhealth*hpbarplus );
		healthBar.transform.localScale = new Vector3(healthScale.x * Enemyhealth*hpbarplus , 2f, 1);


//==================================================================================


		GetComponent<Rigidbody2D>().velocity=Vector2.zero;

		// If enemy is not dead and it's awake then move towards the player
		if (EnemyAwake && !EnemyDead)
		{
			// The step is the distance for one physics tick. MoveTowards never overshoots the
			// player's position, and a speed of 0 stops the chase.
			float step = speed  * Time.deltaTime;                                                       	// Local float variable to calculate the movement
			// MoveTowards function beloww will move our enemy slowly to the new position at the speed of our "step"
			transform.position = Vector3.MoveTowards(transform.position, PlayerScript.transform.position ,step);
			
			/*
			 * Since scale x is a posible value we can flip scale x, so we want to
			 * check if our enemy is currently mooving right (Scale x=positive value) then change its scale
			 * to the left, same thing is opposite if it's moving to the left and fip it back to the right
			 */
			if (MySpriteOBJ.transform.localScale.x> 0)
			{
				// If our current position x is bigger than the ninja position then the enemy has move to the right
				// so flip sprite back to the original scale
				if (transform.position.x> PlayerScript.transform.position.x)
				{
					MySpriteOBJ.transform.localScale=new Vector3(-MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1);
				}
			}
			
			// The sign of scale x gives the facing. It changes only after the enemy has crossed
			// the player's x, so it doesn't flicker while the enemy moves straight toward the
			// player.
			if (MySpriteOBJ.transform.localScale.x < 0)
			{
				// If our current position x is smaller than the player position then the enemy has moved to the left
				// so flip sprite around
				if (transform.position.x < PlayerScript.transform.position.x)
				{
					MySpriteOBJ.transform.localScale=new Vector3(MySpriteOriginalScale.x,MySpriteOBJ.transform.localScale.y,1);
				}
			}


		}
		
		/* Here we set animator boolian with same name as we declared in our code on this file.
		 * The name must be exactly the same as in our enemy script
		 */
		AnimatorController.SetBool("Awake",EnemyAwake);
		// The animator bools are pushed every step, so its states always mirror the three flags.
		AnimatorController.SetBool("Dead",EnemyDead);
		AnimatorController.SetBool("Attack",EnemyAttack);
	}

	public void gethpball()
	{
		if (Enemyhealth<Enemyhealthfull) {
			Enemyhealth+=Enemyhealth/2f;
			Object.Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
		}
	}
	
	public void gethpballbig()
	{
		if (Enemyhealth<Enemyhealthfull) {
			Enemyhealth+=Enemyhealth;
			Object.Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
		}
	}
	
	/// <summary>
	/// Subtracts fire damage with no text or hurt effect. If health reaches 0 or below, the next
	/// FixedUpdate handles the death.
	/// </summary>
	public void getfireball(float givefire)
	{
		Enemyhealth-= givefire;
	}
	
//===================================================================================
	
	
	
	// Damage ninja method to call on both animation event and if the player is not jumping on the enemy
	
	void OnCollisionEnter2D ( Collision2D coll)
	{
		// Contacts after death are ignored, and both colliders are off by then anyway.
		if (coll.gameObject.tag == "Player" && !EnemyDead) {

				// A contact normal with y below -0.35 counts as the player landing on top: the
				// player bounces and getnhit deals stomp damage. Any other contact hurts the
				// player.
				if (coll.contacts[0].normal.x>-1f && coll.contacts[0].normal.x<1f && coll.contacts[0].normal.y<-0.35f)
				{
					if (EnemyDiesAudio!=null)
					{
						EnemyDiesAudio.Play();
					}
					ParticleTrail.emissionRate=0;
					coll.rigidbody.AddForce(new Vector2(0,1500f));
					getnhit();
				}
				else {
					// Contact damage is basicattackpower plus 0 to 49, e.g. 10 to 59 at hero
					// levels 1 to 5. Epower may then strike back.
					PlayerScript.gethurt (basicattackpower+Random.Range(0,50));
					Epower();
				}




			}
	}
	
	
	/// <summary>
	/// With SWA set, one roll in three (0 out of 0 to 2) triples the shared getdamage. gethit calls
	/// this before showing and applying the damage, so the tripled value is what lands.
	/// </summary>
	public void Apower(){
		if (NinjaMovementScript.SWA == 1) {
			A_effect = Random.Range (0, 3);
			if (A_effect == 0) {
				getdamage=getdamage*3;
			}
		}
	}
	
	/// <summary>
	/// One roll in three sends the player a gethp message with a tenth of getdamage. gethit calls
	/// it after the damage has landed, so a tripled hit heals more.
	/// </summary>
	public void Bpower(){
		if (NinjaMovementScript.SWB == 1) {
			B_effect = Random.Range (0, 3);
			if (B_effect == 0) {
				PlayerScript.SendMessage("gethp",getdamage * 0.1f);
			}
		}
	}
	
	/// <summary>
	/// One roll in five stops the enemy. It overrides the 0.2 slow that gethit sets just before.
	/// </summary>
	public void Cpower(){
		if (NinjaMovementScript.SWC == 1) {
			C_effect = Random.Range (0, 5);
			if (C_effect == 0) {
				speed = 0f;
				StartCoroutine ("Cslow");
			}
		}
	}
	
	IEnumerator Cslow(){
		yield return new WaitForSeconds (1.5f);
		speed = 3f;
	}
	
	/// <summary>
	/// One roll in 99 (0 out of 0 to 98) sets health to 0, so the enemy dies on the next
	/// FixedUpdate.
	/// </summary>
	public void Dpower(){
		if (NinjaMovementScript.SWD == 1) {
			D_effect = Random.Range (0, 99);
			if (D_effect == 0) {
				Enemyhealth = 0f;
			}
		}
	}

	/// <summary>
	/// Called when the enemy hits the player. One roll in 100 deals ten times
	/// attackzone.basicattack plus 0 to 49 back to the enemy; a basicattack of 20 gives 200 to 249.
	/// It overwrites the shared getdamage.
	/// </summary>
	public void Epower(){
		if (NinjaMovementScript.havepower == 1) {
			E_effect = Random.Range (0, 100);
			if (E_effect == 0) {
				getdamage = attackzone.basicattack * 10f;
				getdamage = getdamage + Random.Range (0, 50);

				Enemyhealth -= getdamage;				
				damagetext.nhitdamageshownew=getdamage;
				damagetext.nhit = true;
				Object.Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
			}
		}
	}

	
	/// <summary>
	/// The chance is one in NinjaMovementScript.useF_effect, so a value of 1 always triggers.
	/// Success sets the red and blue attack flags on the slider classes.
	/// </summary>
	public void Fpower(){
		if (NinjaMovementScript.SWF == 1) {
			F_effect = Random.Range (0, NinjaMovementScript.useF_effect);
			if (F_effect == 0) {
				Slidercontrol.hasredattack=true;
				Slidercontrol_blue.hasblueattack=true;
			}
		}
	}

	/// <summary>
	/// The chance is one in useH_effect. Success spawns the fireball effect at the enemy.
	/// </summary>
	public void Hpower(){
		if (NinjaMovementScript.addfire == 1) {
			H_effect = Random.Range (0, NinjaMovementScript.useH_effect);
			if (H_effect==0) {
				Object.Instantiate(fireballeffect, Enemy.position, Enemy.rotation);
			}
		}
	}







	
	/// <summary>
	/// Red skill hit. Does nothing once health is 0 or below; otherwise it plays the hurt feedback,
	/// stops the enemy, deals the damage plus 0 to 49, shows it in red text and sets speed back to
	/// 3 after 1 s.
	/// </summary>
	public void redskilleffectn1(float red1damage){
		if (Enemyhealth>0) {
		AnimatorController.SetTrigger("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");

					speed=0;
					red1damage=red1damage + Random.Range (0, 50);
					damagetext_Red.red1damageshownew=red1damage;
					damagetext_Red.red1 = true;
					Enemyhealth -= red1damage;
					Object.Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
					StartCoroutine ("settonor1");
		}
	}

	/// <summary>
	/// Same as the first red skill, but it jumps straight to the hurt state and sets speed back
	/// after 2 s.
	/// </summary>
	public void redskilleffectn2(float red2damage){
		if (Enemyhealth>0) {
		AnimatorController.Play("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");
			
					speed=0;
					red2damage=red2damage + Random.Range (0, 50);
					damagetext_Red.red2damageshownew=red2damage;
					damagetext_Red.red2 = true;
					Enemyhealth -= red2damage;
					Object.Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
					StartCoroutine ("settonor2");
		}
	}

	/// <summary>
	/// Same again, with a 3 s stop.
	/// </summary>
	public void redskilleffectn3(float red3damage){
		if (Enemyhealth>0) {
		AnimatorController.Play("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");

		speed=0;

		red3damage=red3damage + Random.Range (0, 50);
		damagetext_Red.red3damageshownew=red3damage;
		damagetext_Red.red3 = true;
		Enemyhealth -= red3damage;
		Object.Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
			StartCoroutine ("settonor3");
		}
	}

	/// <summary>
	/// Unlike the skill methods, it neither checks health nor changes speed. Damage is the argument
	/// plus 0 to 49, shown in blue, with the attack effect spawned at the enemy.
	/// </summary>
	public void jumpattack(float jumpattackdamage)
	{
	AnimatorController.SetTrigger("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");
		Object.Instantiate (attackeffect, Enemy.position, Enemy.rotation);
		jumpattackdamageshow = jumpattackdamage;

		jumpattackdamageshow=jumpattackdamageshow + Random.Range (0, 50);
		damagetext_blue.jumpattackdamageshownew=jumpattackdamageshow;
		damagetext_blue.jumpattack = true;
		Enemyhealth -= jumpattackdamageshow;
		Object.Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
	}




	
	/// <summary>
	/// Blue counterpart of the first red skill, with blue text and a 1 s stop.
	/// </summary>
	public void blueskilleffectn1(float blue1damage){
		if (Enemyhealth>0) {
		AnimatorController.Play("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");

					speed=0;
					blue1damage=blue1damage + Random.Range (0, 50);
					damagetext_blue.blue1damageshownew=blue1damage;
					damagetext_blue.blue1 = true;
					Enemyhealth -= blue1damage;
					Object.Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
					StartCoroutine ("settonor1");
		}
	}
	
	/// <summary>
	/// Blue skill with a 2 s stop.
	/// </summary>
	public void blueskilleffectn2(float blue2damage){
		if (Enemyhealth>0) {
		AnimatorController.Play("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");

					speed=0;
					blue2damage=blue2damage + Random.Range (0, 50);
					damagetext_blue.blue2damageshownew=blue2damage;
					damagetext_blue.blue2 = true;
					Enemyhealth -= blue2damage;
					Object.Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
					StartCoroutine ("settonor2");
		}
	}
	
	/// <summary>
	/// Blue skill with a 3 s stop.
	/// </summary>
	public void blueskilleffectn3(float blue3damage){
		if (Enemyhealth>0) {
		AnimatorController.Play("flyingenemya_hurt");
		iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
		iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,0.7f),0.05f);
		StartCoroutine("colorton");

		speed=0;
		blue3damage=blue3damage + Random.Range (0, 50);

		damagetext_blue.blue3damageshownew=blue3damage;
		damagetext_blue.blue3 = true;
		Enemyhealth -= blue3damage;
		Object.Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
			StartCoroutine ("settonor3");
		}
	}


	
	/// <summary>
	/// Each timer sets speed to 3 when it ends, whatever set it meanwhile. With several timers
	/// running, the first one to finish ends the stop.
	/// </summary>
	IEnumerator settonor1(){
		yield return new WaitForSeconds (1f);
		speed=3f;
	}

	IEnumerator settonor2(){
		yield return new WaitForSeconds (2f);
		speed=3f;
	}

	IEnumerator settonor3(){
		yield return new WaitForSeconds (3f);
		speed=3f;
	}





	/// <summary>
	/// Ends the red hurt tint: the sprite fades back to white 0.1 s after the hit.
	/// </summary>
	IEnumerator colorton(){
		yield return new WaitForSeconds (.1f);
		iTween.ColorTo(MySpriteOBJ,new Color(1,1,1,1),0.05f);
	}

	/// <summary>
	/// Stomp damage from OnCollisionEnter2D: attackzone.basicattack plus 0 to 49, shown in normal
	/// text. Skipped once health is 0 or below.
	/// </summary>
	public void getnhit()
	{
		if (Enemyhealth> 0)
		{
			AnimatorController.Play("flyingenemya_hurt");
			iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,.7f),0.05f);
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
			StartCoroutine("colorton");
			jumpdamage = attackzone.basicattack;
			jumpdamage=jumpdamage + Random.Range (0, 50);
			damagetext.nhitdamageshownew=jumpdamage;
			damagetext.nhit = true;
			Enemyhealth -= jumpdamage;
			Object.Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
		}
	}

	public void gethit(float hitdamage)
	{
		// Only inflict damage if enemy is alive
		if (Enemyhealth> 0)
		{
			AnimatorController.Play("flyingenemya_hurt");
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true, "amount",new Vector3(0.1f,0.1f,0.1f),"time", 0.2f));
			iTween.ColorTo(MySpriteOBJ,new Color(1,0,0,.7f),0.05f);
			StartCoroutine("colorton");

			// The order matters. Apower runs before the text and the subtraction so a tripled hit
			// both shows and lands, and Bpower runs after so its heal uses the final amount.
			// Example: 100 with a roll of 20 gives 120, tripled to 360, and heals 36.
			getdamage = hitdamage;
			getdamage=getdamage  + Random.Range (0, 50);
			Hpower();
			Fpower();
			Apower ();
			damagetext.nhitdamageshownew=getdamage;
				
			
			damagetext.nhit = true;

			Enemyhealth-= getdamage;
			Object.Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
			// Slows the enemy after a hit. Cpower below may stop it instead, and nohitting sets
			// speed back to 3.
			speed=0.2f;
			Bpower ();
			Dpower();
			Cpower();
			// Resets the shared value, so a triple from this hit does not carry into the next one.
			getdamage = hitdamage;
		}
	}
	
	public void nohitting()
	{
		speed=3f;
	}
	
	// Enemy dies method
	private void iDied()
	{
		// Runs once from the death block in FixedUpdate. The destroy waits 1 s so the fade can
		// play.
		PlayerScript.NinjaKilledEnemy();
		Destroy(gameObject,1);
		herostate.heroexp=herostate.heroexp+thisexp;
		// Experience and gold are saved to PlayerPrefs at once, under the keys heroexp and
		// savegoldandmoney.
		PlayerPrefs.SetFloat("heroexp", herostate.heroexp);
		wepon_clickuplv.goldandmoney=wepon_clickuplv.goldandmoney+thisgold;
		PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
	}
	
	/* This method is called twice every second to make our enemy either awake or sleep depending
	 * on the distance from our ninja, this is done to avoid performance issues
	 */
	private void CheckPlayerDistance()
	{
		// If player is within a certain distance and our enemy isn't awake then awake it
		if (Vector3.Distance(transform.position,PlayerScript.transform.position)<=AwakeDistance && !EnemyAwake)
		{
			// A distance of exactly 15 counts as awake, because the sleep test below uses strictly
			// greater.
			EnemyAwake = true;
			ParticleTrail.emissionRate=0;
		}
		// If player is not within a certain distance and our enemy is awake then sleep zzzzzzzzzz
		if (Vector3.Distance(transform.position,PlayerScript.transform.position)>AwakeDistance && EnemyAwake)
		{
			EnemyAwake = false;
			ParticleTrail.emissionRate=0;
		}
	}

	/* This method is called twice every second to check if the player is within our attack distance,
	 * this is to avoid performance issues
	 */
	private void CheckPlayerAttack()
	{
		// If ninja is within attack distance and we are currently not attacking, then attack
		if (Vector3.Distance(transform.position,PlayerScript.transform.position)<=shotAttackDistance && !EnemyAttack)
		{
			// Within 1 unit the enemy attacks and nearly stops. shootagain clears the flag after 1
			// s, so a later check can start the attack again while the player stays close.
			EnemyAttack = true;
			speed=0.01f;
			ParticleTrail.emissionRate=0;
			StartCoroutine("shootagain");
		  	
		}
		 // If ninja isn't within attack distance then chase him
		if (Vector3.Distance(transform.position,PlayerScript.transform.position)> shotAttackDistance && EnemyAttack)
		{
			EnemyAttack = false;
			// The player left attack range during an attack, so the enemy chases at speed 5.
			speed=5f;
			ParticleTrail.emissionRate=0;
		}
}
	
	/// <summary>
	/// Clearing the flag lets the next range check start a new attack.
	/// </summary>
	IEnumerator shootagain(){
		yield return new WaitForSeconds (1);
		EnemyAttack = false;
	}
	
	
}
