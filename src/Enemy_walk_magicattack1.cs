/*
 * Runs one level-scaled enemy that chases the player, fires projectiles and takes damage from the
 * player's attacks. Awake picks health, health-bar factor, attack power, exp and gold from the
 * hero's level band. Start schedules three repeating distance checks that set the awake, attack
 * and slow-down state. FixedUpdate reads that state to move and flip the enemy, draw the health
 * bar, feed the Animator and handle death. Public hit methods subtract from Enemyhealth, post
 * numbers to shared damage-text fields and start coroutines that later restore movement, and death
 * pays exp and gold into saved PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
 
// Monster finite state machine - Creates an enemy that uses a finite
// state machine to decide when to move and attack the player
 
public class Enemy_walk_magicattack1 : MonoBehaviour
{

		/// <summary>
		/// getnhit plays index 0 and gethit plays indexes 1, 3 and 4, so the array needs at least
		/// five clips.
		/// </summary>
		public AudioClip[] stings;
		public AudioSource WarAudio;

		/// <summary>
		/// Holds the death drop roll (0 to 149); values 0 to 50, 51 of 150, spawn hasitem, and the
		/// field is then parked at 200.
		/// </summary>
		public int settheitem;
		public GameObject hasitem;

		/// <summary>
		/// Each effect field keeps the last proc roll, and a proc fires only when the roll equals
		/// 1, so Random.Range(0, n) gives a 1-in-n chance for n of 2 or more and no chance for n of
		/// 1 or less.
		/// </summary>
		public int A_effect;
		public int B_effect;
		public int C_effect;
		public int D_effect;		
		public int E_effect;
		public int F_effect;
		public int G_effect;
		public int H_effect;

		public GameObject fireballeffect;

		/// <summary>
		/// Attack roll from 0 to 8, where 7 and 8 (2 of 9) choose bowskill and the rest choose bow.
		/// </summary>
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
		/// These statics are shared by every instance of this class, so the last enemy to write one
		/// sets the value for all.
		/// </summary>
		public static float red1damageshow;
		public static float red2damageshow;
		public static float red3damageshow;
		public static float blue1damageshow;
		public static float blue2damageshow;
		public static float blue3damageshow;
		public static float jumpattackdamageshow;
		public float jumpdamage;

		public GameObject bow;
		public GameObject bowskill;
		public GameObject swordskill;

		public GameObject hpballeffect;


		private NinjaMovementScript PlayerScript;
        private bool checknomove;
		private bool EnemyAwake;
		private bool EnemyAttack;
		private bool EnemyDead;
		public Animator AnimatorController;
		public	GameObject	MySpriteOBJ;
		private	Vector3	MySpriteOriginalScale;				// Variable used to record the starting scale of the enemy's sprite
		private bool faceright;
		
		public ParticleSystem ParticleTrail;
		
		public AudioSource EnemyDiesAudio;
		
		/// <summary>
		/// Beyond this range EnemyAwake goes false and FixedUpdate stops moving the enemy.
		/// </summary>
		private float AwakeDistance = 10.0f;				// The distance away from the Player which Wakes up the Enemy
		/// <summary>
		/// Shooting starts inside 8 units, a little outside the 7-unit slow-down radius used by
		/// CheckEnemystop.
		/// </summary>
		private float longAttackDistance = 8f;			// The distance away from the Player where the Enemy starts attacking

		/// <summary>
		/// Awake overwrites this for any hero level of 1 or above, so the inspector value only
		/// stays when herolv is below 1.
		/// </summary>
		public float Enemyhealth = 100f;
		public float Enemyhealthfull;
		public int basicattackpower = 5;

		/// <summary>
		/// Static, so every instance shares one working damage value. gethit, Apower and Epower all
		/// overwrite or scale it.
		/// </summary>
		public static float getdamage = 10f;


		public Vector3	offset;					// The location of the HealthBar taken from it's parent object
		public Vector3	offsetbase;
		Transform	Enemy;					// Transform component to make the movement from parent object through its children
		public SpriteRenderer	healthBar;			// The actual HealthBar
		public SpriteRenderer	healthBarBase;			// The base of the of the HealthBar
		public SpriteRenderer	healthBarBasenext;

		Vector3	healthScale;
		/// <summary>
		/// Set to the reciprocal of the starting health, so Enemyhealth * hpbarplus is 1 at full
		/// health, for example 1000 * 0.001 or 20000 * 0.00005. For bosses the
		/// setEnemyhpN/setEnemyhpbarN pair plays this role, and the bar starts full only when their
		/// product is 1.
		/// </summary>
		private float hpbarplus;

		private float thisexp;
		private int thisgold;

		public float Enemyhealthplus;
		public float thisexpplus;
		public int thisgoldplus;
		
		/// <summary>
		/// A value of 1 makes Awake replace the normal band values with the boss values below.
		/// </summary>
		public int isthisboos;

		/// <summary>
		/// Boss health and bar factor for the hero level bands 1-5, 6-10, 11-15, 16-20 and 21 and
		/// above.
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
      /// The normal tables run first and the boss tables after them, so a boss's values win. If
      /// herolv is below 1, no band matches: health stays at the inspector value, hpbarplus stays
      /// 0, which draws a zero-width bar, and exp and gold come only from the plus fields.
      /// </summary>
      void Awake()
          {
			WarAudio = GetComponent<AudioSource>();
			// Example: herolv 7 falls in the 6-10 band, giving 20000 health, factor 0.00005, 80
			// exp and 20 gold.
			if(herostate.herolv >= 1 && herostate.herolv <= 5)
			{
				Enemyhealth = 1000f;
				hpbarplus = 0.001f;
				thisexp = 40f;
				thisgold = 10;
			}
			if(herostate.herolv >= 6 && herostate.herolv <= 10)
			{
				Enemyhealth = 20000f;
				hpbarplus = 0.00005f;
				thisexp = 80f;
				thisgold = 20;
			}
			if(herostate.herolv >= 11 && herostate.herolv <= 15)
			{
				Enemyhealth = 40000f;
				hpbarplus = 0.000025f;
				thisexp = 120f;
				thisgold = 30;
			}
			if(herostate.herolv >= 16 && herostate.herolv <= 20)
			{
				Enemyhealth = 80000f;
				hpbarplus = 0.0000125f;
				thisexp = 180f;
				thisgold = 50;
			}
			if(herostate.herolv >= 21)
			{
				Enemyhealth = 160000f;
				hpbarplus = 0.00000625f;
				thisexp = 200f;
				thisgold = 100;
			}
			if(herostate.herolv >= 1 && herostate.herolv <= 5)
			{
				basicattackpower = 10;
			}
			if(herostate.herolv >= 6 && herostate.herolv <= 10)
			{
				basicattackpower = 50;
			}
			if(herostate.herolv >= 11 && herostate.herolv <= 15)
			{
				basicattackpower = 70;
			}
			if(herostate.herolv >= 16 && herostate.herolv <= 20)
			{
				basicattackpower = 80;
			}
			if(herostate.herolv >= 21)
			{
				basicattackpower = 100;
			}
			// Boss overrides: these run after the normal bands and replace their health, bar
			// factor and rewards.
			if(herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos == 1)
			{
				Enemyhealth = setEnemyhp1;
				hpbarplus = setEnemyhpbar1;
				thisexp = 200f;
				thisgold = 100;
			}
			if(herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos == 1)
			{
				Enemyhealth = setEnemyhp2;
				hpbarplus = setEnemyhpbar2;
				thisexp = 450f;
				thisgold = 200;
			}
			if(herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos == 1)
			{
				Enemyhealth = setEnemyhp3;
				hpbarplus = setEnemyhpbar3;
				thisexp = 900f;
				thisgold = 300;
			}
			if(herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos == 1)
			{
				Enemyhealth = setEnemyhp4;
				hpbarplus = setEnemyhpbar4;
				thisexp = 1800f;
				thisgold = 500;
			}
			if(herostate.herolv >= 21 && isthisboos == 1)
			{
				Enemyhealth = setEnemyhp5;
				hpbarplus = setEnemyhpbar5;
				thisexp = 2000f;
				thisgold = 1000;
			}
			if(herostate.herolv >= 1 && herostate.herolv <= 5 && isthisboos == 1)
			{
				basicattackpower = 10;
			}
			if(herostate.herolv >= 6 && herostate.herolv <= 10 && isthisboos == 1)
			{
				basicattackpower = 100;
			}
			if(herostate.herolv >= 11 && herostate.herolv <= 15 && isthisboos == 1)
			{
				basicattackpower = 140;
			}
			if(herostate.herolv >= 16 && herostate.herolv <= 20 && isthisboos == 1)
			{
				basicattackpower = 160;
			}
			if(herostate.herolv >= 21 && isthisboos == 1)
			{
				basicattackpower = 200;
			}
			Enemy = this.gameObject.transform;     // Find location of Enemy Parent object
			healthScale = healthBar.transform.localScale;  // Record the original scale of the HealthBar
			// Copy of the starting health after the level and boss selection.
			Enemyhealthplus = Enemyhealth;
			
			// The bonuses are added after band selection, so they apply to normal enemies and
			// bosses alike.
			thisexp += thisexpplus;
			thisgold += thisgoldplus;
          }

 
	void Start ()
    {	
        	// Needs an object tagged "Player" that carries NinjaMovementScript, because every
        	// distance check and contact uses this reference.
        	PlayerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<NinjaMovementScript>();        // Grab reference to NinjaMovementScript of Player Parent object
			// The distance checks poll every 0.5 s for waking and shooting and every 0.2 s for
			// slowing, rather than every frame.
			InvokeRepeating("CheckPlayerDistance",0.5f, 0.5f);
			InvokeRepeating("CheckPlayerAttack",0.5f, 0.5f);
			InvokeRepeating("CheckEnemystop",0.2f, 0.2f);
	
			MySpriteOriginalScale = MySpriteOBJ.transform.localScale;							// Record the starting scale of the sprite
			// Starts the sprite mirrored to face left, which matches faceright's default of false.
			MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1.0f);
			ParticleTrail.emissionRate = 0;	
			// Taken in Start, after Awake has set the level-based health, so heals are capped at
			// that scaled maximum.
			Enemyhealthfull = Enemyhealth;	
    }
	
    void FixedUpdate ()
    {
			// Death branch: rolls the drop, fades the sprite, disables both colliders and pays out
			// through iDied.
			if (Enemyhealth <= 0)      // If NPC's health is 0 then destroy
			{
				settheitem = UnityEngine.Random.Range(0, 150);
				// 51 of the 150 possible rolls drop an item, about 34%.
				if(settheitem >= 0 && settheitem <= 50)
				{
					Instantiate(hasitem, Enemy.position, Enemy.rotation);
				}
				settheitem = 200;
				// Health is left just above zero so this branch does not fire again by itself
				// during the one-second destroy delay.
				Enemyhealth = 0.0001f;
				EnemyDead = true;
				iTween.ColorTo(MySpriteOBJ, new Color(1f,1f,1f,0.1f), 0.5f);
				GetComponent<CircleCollider2D>().enabled = false;
				GetComponent<BoxCollider2D>().enabled = false;
				iDied();
			}
			 // Caps heals from gethpball and gethpballbig at the Start-time maximum.
			 if (Enemyhealth >= Enemyhealthfull)      
			{
				Enemyhealth = Enemyhealthfull;
			}

			healthBarBasenext.transform.position = Enemy.position + offsetbase;
			healthBarBase.transform.position = Enemy.position + offset;

			healthBar.transform.position = Enemy.position + offset;   // Move the position of the HealthBar to that of its parent

			// t = 1 - health * factor, so full health gives 0 (green) and half health gives 0.5,
			// halfway between green and red.
			healthBar.material.color = Color.Lerp(Color.green, Color.red, 1 - Enemyhealth * hpbarplus); // Making the HealthBar go from green to red
			// Width shrinks in proportion: at half health the bar is 0.5 of its recorded x scale.
			// The y scale is fixed at 2.
			healthBar.transform.localScale = new Vector3(healthScale.x * Enemyhealth * hpbarplus, 2f, 1f);   // Make the HealthBar Scale to shorten on the X axis depending on its current health
			
			
			// Zeroing the velocity every step cancels physics pushes, so the enemy moves only by
			// the MoveTowards position change below.
			GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			
			if (EnemyAwake && !EnemyDead)                           
			{
				// speed is switched by CheckEnemystop (0.01 within 7 units, 3 beyond) and by the
				// hit methods, so the chase rate changes with distance and hits.
				float distThisFrame = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, PlayerScript.transform.position, distThisFrame);
 
				// Checks to see if Enemy sprite is going in the direction the Player is in
				// then if necessary flip the sprite to face the Player's side
				
				if (MySpriteOBJ.transform.localScale.x > 0.0f)
				{
					
					// The sprite flips only when the enemy has crossed to the other side of the
					// player, and faceright records the result for CheckPlayerAttack.
					if (transform.position.x > PlayerScript.transform.position.x)
					{
						MySpriteOBJ.transform.localScale = new Vector3(-MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1.0f);
						faceright = false;
					}
              	}
				if (MySpriteOBJ.transform.localScale.x < 0.0f)
				{      
					
					if (transform.position.x < PlayerScript.transform.position.x)
					{
						MySpriteOBJ.transform.localScale = new Vector3(MySpriteOriginalScale.x, MySpriteOBJ.transform.localScale.y, 1.0f);
						faceright = true;
					}
              	}
			}
			// The Animator reads these four bools every physics step, so its transitions follow
			// the flags that the checks and hit methods set.
			AnimatorController.SetBool("nomove", checknomove);
			AnimatorController.SetBool("Awake", EnemyAwake);
			AnimatorController.SetBool("Dead", EnemyDead);
			AnimatorController.SetBool("Attack", EnemyAttack);			
	}	

		/// <summary>
		/// Heals a third of the maximum. From 800 of 900 the sum is 1100, which FixedUpdate clamps
		/// back to 900.
		/// </summary>
		public void gethpball()
		{
			if(Enemyhealth < Enemyhealthfull)
			{
			Enemyhealth +=  Enemyhealthfull / 3;
			Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
			}
		}
		/// <summary>
		/// Adds a full maximum, which FixedUpdate's clamp reduces to exactly full health.
		/// </summary>
		public void gethpballbig()
		{
			if(Enemyhealth < Enemyhealthfull)
			{
			Enemyhealth += Enemyhealthfull;
			Instantiate(hpballeffect, Enemy.position, Enemy.rotation);
			}
		}

			/// <summary>
			/// No health check here. A lethal amount is picked up by FixedUpdate's death branch.
			/// </summary>
			public void getfireball(float givefire)
			{
				Enemyhealth -= givefire;
			}
		/// <summary>
		/// Dead enemies ignore contact. A stomp from above hurts the enemy, and any other contact
		/// hurts the player and rolls Epower.
		/// </summary>
		void OnCollisionEnter2D(Collision2D coll)
		{ 
			// If a collision takes place between the Player and Enemy  
			if (coll.gameObject.tag == "Player" && !EnemyDead)               
			{				
				// The normal is the direction of the first contact of the collision between Player and Enemy.  
				// Finding the normal therefore allows you to determine the contact side.   
				// If normal.x > 0 then collision happened on the right hand side
				// else if normal.x < 0 then collision happened on the left hand side

				if(coll.contacts[0].normal.x > -1 && coll.contacts[0].normal.x < 1 )  // To the Right and Left
				{		
					// A contact normal with y below -0.35 counts as the player landing on top.
					// Normals with x of exactly 1 or -1 skip this test and hurt the player.
					if (coll.contacts[0].normal.y < -0.35f)   // To the top
					{
						if (EnemyDiesAudio != null)
						{
							EnemyDiesAudio.Play();				
						}
						ParticleTrail.emissionRate = 0;
						// coll.rigidbody is the player's body, so the stomp bounces the player
						// rather than the enemy.
						coll.rigidbody.AddForce(new Vector2(0,1500));		// Launch Player Upwards
						if(Enemyhealth > 0)
						{
						getnhit();
						
						}
		}
					else
					{
						// Contact damage is basicattackpower plus 0 to 49, for example 50 to 99 in
						// the level 6-10 band.
						PlayerScript.gethurt(basicattackpower + UnityEngine.Random.Range(0,50));
						Epower();
					}
				}	
					else 
					{
						PlayerScript.gethurt(basicattackpower + UnityEngine.Random.Range(0,50));
						Epower();
					}

			}                   
		}
	
		/// <summary>
		/// gethit calls this before subtracting, so the multiplier scales the damage that is
		/// actually dealt.
		/// </summary>
		public void Apower()
		{
			if (NinjaMovementScript.SWA == 1 )  
			{
				A_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useA_effect);
					if(A_effect ==1)
					{
							getdamage *= wepon_lvandpower.splv3aa;							
								Instantiate (MyTextMeshpower, Enemy.position, Enemy.rotation);
								soundcontrol.letplaysound8 = true;
					}
			}
		}
		
		/// <summary>
		/// Called after gethit has subtracted, so the heal sent to the player uses the damage
		/// including any Apower multiplier.
		/// </summary>
		public void Bpower()
		{
			if (NinjaMovementScript.SWB == 1 )  
			{
				B_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useB_effect);
					if(B_effect ==1)
					{
							PlayerScript.SendMessage("gethp", getdamage * wepon_lvandpower.splv4aa);
								Instantiate (MyTextMeshblood, Enemy.position, Enemy.rotation);
								soundcontrol.letplaysound8 = true;
					}
			}
		}
		
		/// <summary>
		/// Freezes the enemy. Setting checknomove keeps CheckEnemystop from restoring speed until
		/// Cslow clears the flag.
		/// </summary>
		public void Cpower()
		{
			if (NinjaMovementScript.SWC == 1 )  
			{
				C_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useC_effect);
					if(C_effect ==1)
					{
							speed = 0;
							checknomove = true;
								Instantiate (MyTextMeshstop, Enemy.position, Enemy.rotation);
							StartCoroutine("Cslow");
								soundcontrol.letplaysound8 = true;
					}
			}
		}
		
		IEnumerator Cslow()  
		{
			// After this wait speed is left at 0, but once checknomove is false the next
			// CheckEnemystop tick, within 0.2 s, sets it again.
			yield return new WaitForSeconds(wepon_lvandpower.splv4ab);
            checknomove = false;
			speed = 0;
		}
		
		/// <summary>
		/// The roll range comes from wepon_lvandpower.splv5b rather than a NinjaMovementScript
		/// field. A hit sets health to 0, and FixedUpdate's death branch does the rest.
		/// </summary>
		public void Dpower()
		{
			if (NinjaMovementScript.SWD == 1 )  
			{
				D_effect = UnityEngine.Random.Range(0,wepon_lvandpower.splv5b);
					if(D_effect ==1)
					{
							Enemyhealth = 0;
								Instantiate (MyTextMeshdead, Enemy.position, Enemy.rotation);
								soundcontrol.letplaysound8 = true;
					}
			}
		}

		/// <summary>
		/// Rolled on contact. It deals attackzone.basicattack * splv4ba plus 0 to 49 and overwrites
		/// the shared getdamage.
		/// </summary>
		public void Epower()
		{
			if (NinjaMovementScript.havepower == 1 )  
			{
            E_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useE_effect);
                    if (E_effect == 1)
                    {					
						getdamage = attackzone.basicattack * wepon_lvandpower.splv4ba;
						getdamage += UnityEngine.Random.Range(0, 50);
						Enemyhealth -= getdamage;
						damagetext.nhitdamageshownew = getdamage;
						damagetext.nhit = true;
                       	   Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);

						Instantiate (MyTextMeshback, Enemy.position, Enemy.rotation);
							soundcontrol.letplaysound8 = true;
					}
			}
		}
		
		/// <summary>
		/// Sets static flags on the two slider classes for those classes to act on.
		/// </summary>
		public void Fpower()
		{
			if (NinjaMovementScript.SWF == 1 )  
			{
            F_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useF_effect);
				if(F_effect == 1)
				{
//////////////add attack action
				Slidercontrol.hasredattack = true;
				Slidercontrol_blue.hasblueattack = true;
				Instantiate (MyTextMeshmagic, Enemy.position, Enemy.rotation);
							soundcontrol.letplaysound8 = true;
				}
			}
		}
		/// <summary>
		/// Spawns fireballeffect at the enemy when the fire proc lands.
		/// </summary>
		public void Hpower()
		{
			if (NinjaMovementScript.addfire == 1 )  
			{
				H_effect = UnityEngine.Random.Range(0,NinjaMovementScript.useH_effect);
				if(H_effect ==1)
				{
					Instantiate(fireballeffect, Enemy.position, Enemy.rotation);
					Instantiate (MyTextMeshfire, Enemy.position, Enemy.rotation);
						soundcontrol.letplaysound8 = true;
				}
			}
		}

	/// <summary>
	/// Shared pattern for the red and blue skill hits: hit animation, shake, red tint, a freeze, 0
	/// to 49 bonus damage, a damage-text entry, then a settonor coroutine that restores movement.
	/// Red n1, n2 and n3 freeze for 1, 2 and 5 s.
	/// </summary>
	public void redskilleffectn1(float red1damage)
	{
      	if (Enemyhealth > 0)
      	{
				AnimatorController.Play("hit");
					iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            	iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            	StartCoroutine("colorton");
            speed = 0;
            checknomove = true;
				// The bonus is added before display and subtraction, so the shown number matches
				// the health lost.
				red1damage += UnityEngine.Random.Range(0, 50);
				damagetext_Red.red1damageshownew = red1damage;
				damagetext_Red.red1 = true;
				Enemyhealth -= red1damage;
				Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
            StartCoroutine ("settonor1");
      	}
	}

		
	public void redskilleffectn2(float red2damage)
	{
      if (Enemyhealth > 0)
      {
				AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            StartCoroutine("colorton");
            speed = 0;
            checknomove = true;
				red2damage += UnityEngine.Random.Range(0, 50);
				damagetext_Red.red2damageshownew = red2damage;
				damagetext_Red.red2 = true;
				Enemyhealth -= red2damage;
				Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
            StartCoroutine ("settonor2");
      }
	}

	
	public void redskilleffectn3(float red3damage)
	{
      if (Enemyhealth > 0)
      {
				AnimatorController.Play("hit");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            StartCoroutine("colorton");
            speed = 0;
            checknomove = true;
				red3damage += UnityEngine.Random.Range(0, 50);
				damagetext_Red.red3damageshownew = red3damage;
				damagetext_Red.red3 = true;
				Enemyhealth -= red3damage;
				Instantiate (MyTextMeshRed, Enemy.position, Enemy.rotation);
            StartCoroutine ("settonor3");
		}
	}

		
		/// <summary>
		/// Unlike the skill hits, this has no health check and no freeze, and it stores its total
		/// in the shared static jumpattackdamageshow.
		/// </summary>
		public void jumpattack(float jumpattackdamage)
		{
				AnimatorController.SetTrigger("hurt");
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            StartCoroutine("colorton");
				Instantiate (attackeffect, Enemy.position, Enemy.rotation);
				jumpattackdamageshow = jumpattackdamage;			
				jumpattackdamageshow += UnityEngine.Random.Range(0, 50);
				damagetext_blue.jumpattackdamageshownew = jumpattackdamageshow;
				damagetext_blue.jumpattack = true;
				Enemyhealth -= jumpattackdamageshow;
				Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
		}
		
		/// <summary>
		/// Same as the red pattern, but it reports through damagetext_blue. Blue n1, n2 and n3
		/// freeze for 1, 2 and 5 s.
		/// </summary>
		public void blueskilleffectn1(float blue1damage)
		{
			if (Enemyhealth > 0)
      		{
					AnimatorController.Play("hit");
				iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            	iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            	StartCoroutine("colorton");
            	speed = 0;
            	checknomove = true;
				blue1damage += UnityEngine.Random.Range(0, 50);
				damagetext_blue.blue1damageshownew = blue1damage;
				damagetext_blue.blue1 = true;
				Enemyhealth -= blue1damage;
				Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
            	StartCoroutine ("settonor1");
      		}
		}

		public void blueskilleffectn2(float blue2damage)
		{
			if (Enemyhealth > 0)
      		{
					AnimatorController.Play("hit");				
				iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            	iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            	StartCoroutine("colorton");
            	speed = 0;
            	checknomove = true;
				blue2damage += UnityEngine.Random.Range(0, 50);
				damagetext_blue.blue2damageshownew = blue2damage;
				damagetext_blue.blue2 = true;
				Enemyhealth -= blue2damage;
				Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
            	StartCoroutine ("settonor2");
      		}
		}
		
		public void blueskilleffectn3(float blue3damage)
		{
			if (Enemyhealth > 0)
      		{
					AnimatorController.Play("hit");
				
				iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            	iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            	StartCoroutine("colorton");
            	speed = 0;
            	checknomove = true;
				blue3damage += UnityEngine.Random.Range(0, 50);
				damagetext_blue.blue3damageshownew = blue3damage;
				damagetext_blue.blue3 = true;
				Enemyhealth -= blue3damage;
				Instantiate (MyTextMeshBlue, Enemy.position, Enemy.rotation);
            	StartCoroutine ("settonor3");
      		}
		}

	
	

	/// <summary>
	/// Clears the freeze and sets chase speed to 3. CheckEnemystop may lower it to 0.01 again on
	/// its next tick if the player is within 7 units.
	/// </summary>
	IEnumerator settonor1()
	{
        yield return new WaitForSeconds(1);
        checknomove = false;
		speed = 3;
	}
	IEnumerator settonor2()
	{
        yield return new WaitForSeconds(2);
        checknomove = false;
		speed = 3;
	}
	IEnumerator settonor3()
	{
        yield return new WaitForSeconds(5);
        checknomove = false;
		speed = 3;
	}
	/// <summary>
	/// Returns the sprite to opaque white 0.1 s after a hit, undoing the red flash.
	/// </summary>
	IEnumerator colorton()
	{
		yield return new WaitForSeconds(0.1f);
          iTween.ColorTo(MySpriteOBJ,new Color(1f,1f,1f,1f),0.05f);
	}
		
	/// <summary>
	/// Stomp damage is attackzone.basicattack plus 0 to 49, and it uses clip 0.
	/// </summary>
	public void getnhit()
	{
      if (Enemyhealth > 0)
      	{			
				WarAudio.clip = stings[0];
				WarAudio.Play();
			AnimatorController.Play("hit");
								
            iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
					iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            StartCoroutine("colorton");
				
				jumpdamage = attackzone.basicattack;
				jumpdamage += UnityEngine.Random.Range(0, 50);
				damagetext.nhitdamageshownew = jumpdamage;
				damagetext.nhit = true;
				Enemyhealth -= jumpdamage;
			Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
      	}
	}
		
	
	/// <summary>
	/// Order matters here. Hpower, Fpower and Apower run before the subtraction so Apower's
	/// multiplier is applied. Bpower, Dpower and Cpower run after it, and getdamage is reset to
	/// hitdamage at the end. Example: hitdamage 100 with a roll of 20 gives 120, and an Apower
	/// multiplier of 2 makes the subtraction 240.
	/// </summary>
	public void gethit(float hitdamage)
	{
      if (Enemyhealth > 0)
      {
		// Picks 0, 1 or 2 at equal odds, mapped to clips 1, 3 and 4.
		int soundtype = UnityEngine.Random.Range(0,3);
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
			
			iTween.ShakePosition(gameObject, iTween.Hash("ignoretimescale",true,"amount",new Vector3(0.1f,0.1f,0.1f), "time",0.2f));					
            iTween.ColorTo(MySpriteOBJ,new Color(1f,0f,0f,0.7f),0.05f);
            StartCoroutine("colorton");
			
            // Clearing any earlier freeze lets CheckEnemystop restore speed, unless Cpower below
            // freezes the enemy again.
            checknomove = false;
			getdamage = hitdamage;
			getdamage += UnityEngine.Random.Range(0, 50);								
			Hpower();
			Fpower();
			Apower();
			damagetext.nhitdamageshownew = getdamage;
			damagetext.nhit = true;
			Enemyhealth -= getdamage;
			Instantiate (MyTextMesh, Enemy.position, Enemy.rotation);
            // This slow speed lasts only until the next CheckEnemystop tick, unless checknomove is
            // set.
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

	/// <summary>
	/// The one-second destroy delay lets the fade started in FixedUpdate play out. Exp and gold are
	/// added to shared statics and saved to PlayerPrefs immediately.
	/// </summary>
	void iDied()
	{
		PlayerScript.NinjaKilledEnemy();
		Destroy (gameObject, 1f);
		herostate.heroexp += thisexp;
        PlayerPrefs.SetFloat("heroexp", herostate.heroexp);
		wepon_clickuplv.goldandmoney += thisgold;
       	PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
	}

    /// <summary>
    /// Compares distance to the player against AwakeDistance each poll and flips EnemyAwake when
    /// the player crosses that 10-unit line.
    /// </summary>
    void CheckPlayerDistance () 
    {
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= AwakeDistance 
            && !EnemyAwake)
        {
            EnemyAwake = true;
            ParticleTrail.emissionRate = 0;
        }
 
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) > AwakeDistance 
            && EnemyAwake)
        {
            EnemyAwake = false;
            ParticleTrail.emissionRate = 0;
        }
    }
	
	/// <summary>
	/// EnemyAttack works as a latch, so one shot is fired per latch. It clears after shootagain's
	/// random delay or when the player moves beyond 8 units.
	/// </summary>
	void CheckPlayerAttack () 
	{
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= longAttackDistance 
            && !EnemyAttack && Enemyhealth > 0 && !EnemyDead)
        {
            EnemyAttack = true;
				skillorattack = UnityEngine.Random.Range(0,9);
				
				if(faceright)
				{//right
					if(skillorattack > 6)
					{
						// The projectile is spawned at the enemy's position and rotation. Its
						// direction is not set here.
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
				{//left
					if(skillorattack > 6)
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
				
				ParticleTrail.emissionRate = 0;
        }
 
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) > longAttackDistance 
            && EnemyAttack)
        {
            EnemyAttack = false;
            ParticleTrail.emissionRate = 0;
        }
	}
	
	/// <summary>
	/// With 0.5 s polling, shots come roughly 0.5 to 3.5 s apart while the player stays in range.
	/// </summary>
	IEnumerator shootagain()
	{
		
		yield return new WaitForSeconds(UnityEngine.Random.Range(0f,3f));
		EnemyAttack = false;
	}
	
	/// <summary>
	/// Every 0.2 s, sets speed by distance: 0.01 within 7 units and 3 beyond. Both cases are
	/// skipped while checknomove holds a hit freeze.
	/// </summary>
	void CheckEnemystop () 
    {
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) <= 7f 
            && !checknomove)
            {
                speed = 0.01f;
            }
 
        if (Vector3.Distance (transform.position, PlayerScript.transform.position) > 7f 
            && !checknomove)
        {
			speed = 3;            
        }
	}

	
	
}
