/*
 * Moves the player from static button flags and keeps its health. The touch buttons set
 * Btn_Left_bool and Btn_Right_bool, FixedUpdate turns them into horizontal velocity and animator
 * values, and Update regenerates health by herostate.showhelp percent of the maximum per second.
 * Ground contacts set the static IsGrounded and refill the double jump. Other scripts call
 * gethurt, gethp and NinjaDies to change health, and a death sends the player back to the
 * checkpoint, or else the start position, at full health.
 */
using UnityEngine;

public class NinjaMovementScript : MonoBehaviour {
	public static bool IsGrounded;
	public static bool Btn_Left_bool;
	public static bool Btn_Right_bool;
	//生命力加成, 1 即沒有
	public static float havehpadd = 1f;
	//武器特效, 0 或 1, 由 herostatesave 載入
	public static int SWA;
	public static int SWB;
	public static int SWC;
	public static int SWD;
	public static int SWF;
	public static int havepower;
	public static int havehp;
	public static int addfire;
	//武器特效 1/N 機率, sworduplv 的 Open* 重設為 99
	public static int useA_effect = 99;
	public static int useB_effect = 99;
	public static int useC_effect = 99;
	public static int useD_effect = 99;
	public static int useE_effect = 99;
	public static int useF_effect = 99;
	public static int useH_effect = 99;
	//最後受到的傷害, damagetext_player 顯示
	public static float mydamage;

	public float playerhealth;
	public float maxplayerhealth;
	public float MovementSpeed = 6f;
	public float JumpForce = 12f;
	public Animator AnimatorController;
	public GameObject ActiveCheckpoint;

	private Rigidbody2D MyRigidbody;
	private Vector3 StartPosition;
	private GameObject MyGround;
	private bool CanDoubleJump;

	void Awake () {
		MyRigidbody = GetComponent<Rigidbody2D>();
	}

	void Start () {
		//winthisgame 和 warshop 把時間設為 0
		Time.timeScale = 1f;
		StartPosition = transform.position;
		// Example: herostate.hp 200 with havehpadd 1.2 gives 240; a havehpadd of 1 leaves the
		// maximum at hp.
		maxplayerhealth = herostate.hp * havehpadd;
		playerhealth = maxplayerhealth;
	}

	void FixedUpdate () {
		float move = 0f;
		if (Btn_Left_bool) move = -1f;
		// Right is checked after left, so holding both moves right.
		if (Btn_Right_bool) move = 1f;
		MyRigidbody.velocity = new Vector2(move * MovementSpeed, MyRigidbody.velocity.y);
		AnimatorController.SetFloat("HorizontalSpeed", Mathf.Abs(MyRigidbody.velocity.x));
		AnimatorController.SetBool("Ground", IsGrounded);
	}

	void Update () {
		//回復力 %/sec
		playerhealth += maxplayerhealth * herostate.showhelp / 100f * Time.deltaTime;
		if (playerhealth > maxplayerhealth) {
			playerhealth = maxplayerhealth;
		}
	}

	public void Button_Jump_press () {
		if (IsGrounded || CanDoubleJump) {
			// A jump made in the air uses up the double jump, while a grounded jump keeps it for
			// later.
			if (!IsGrounded) CanDoubleJump = false;
			MyRigidbody.velocity = new Vector2(MyRigidbody.velocity.x, JumpForce);
		}
	}

	public void Button_Jump_release () {
		// Releasing only cuts upward speed, which makes a short tap give a lower jump; a fall is
		// left alone.
		if (MyRigidbody.velocity.y > 0f) {
			MyRigidbody.velocity = new Vector2(MyRigidbody.velocity.x, 0f);
		}
	}

	void OnCollisionEnter2D (Collision2D coll) {
		// Only the first contact is checked; a normal with y above 0.5 means a surface tilted less
		// than 60 degrees counts as ground.
		if (coll.contacts[0].normal.y > 0.5f) {
			IsGrounded = true;
			CanDoubleJump = true;
			MyGround = coll.gameObject;
		}
	}

	void OnCollisionExit2D (Collision2D coll) {
		// Only leaving the remembered ground clears IsGrounded, so touching and leaving a wall
		// does not.
		if (coll.gameObject == MyGround) {
			IsGrounded = false;
		}
	}

	public void gethurt (float hurt) {
		playerhealth -= hurt;
		// The damage value and both flags are left for the display scripts to pick up.
		mydamage = hurt;
		damagetext_player.playerdamage1 = true;
		damagepointshow.Mybool = true;
		if (playerhealth <= 0f) {
			NinjaDies();
		}
	}

	public void gethp (float addhp) {
		playerhealth += addhp;
		if (playerhealth > maxplayerhealth) {
			playerhealth = maxplayerhealth;
		}
	}

	public void NinjaDies () {
		transform.position = ActiveCheckpoint != null ? ActiveCheckpoint.transform.position : StartPosition;
		MyRigidbody.velocity = Vector2.zero;
		playerhealth = maxplayerhealth;
	}

	public void NinjaKilledEnemy () {
		CanDoubleJump = true;
	}
}
