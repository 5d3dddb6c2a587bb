/*
 * Plays sounds asked for through static flags: any script sets a letplaysound flag, and the next
 * Update plays that clip on the shared AudioSource and clears the flag. Only the first instance
 * survives, and it is kept across level loads.
 */
using UnityEngine;

public class soundcontrol : MonoBehaviour {
	//腳本設定旗標要求播放音效,每幀播放後清除
	public static bool letplaysound1; //換畫面
	public static bool letplaysound2; //買到武器
	public static bool letplaysound3; //購買或儲存
	public static bool letplaysound5; //加點
	public static bool letplaysound6; //減點或取消
	public static bool letplaysound7; //領薪俸
	public static bool letplaysound8; //武器特效

	public AudioClip sound1;
	public AudioClip sound2;
	public AudioClip sound3;
	public AudioClip sound5;
	public AudioClip sound6;
	public AudioClip sound7;
	public AudioClip sound8;
	public AudioSource WarAudio;

	static soundcontrol keepthisone;

	void Awake () {
		// Any later copy destroys its own object, so only one instance ever reads the flags.
		if (keepthisone != null) {
			Destroy(gameObject);
			return;
		}
		keepthisone = this;
		DontDestroyOnLoad(gameObject);
		WarAudio = GetComponent<AudioSource>();
	}

	void Update () {
		letplaysound1 = playit(letplaysound1, sound1);
		letplaysound2 = playit(letplaysound2, sound2);
		letplaysound3 = playit(letplaysound3, sound3);
		letplaysound5 = playit(letplaysound5, sound5);
		letplaysound6 = playit(letplaysound6, sound6);
		letplaysound7 = playit(letplaysound7, sound7);
		letplaysound8 = playit(letplaysound8, sound8);
	}

	bool playit (bool letplay, AudioClip thissound) {
		if (letplay) {
			WarAudio.clip = thissound;
			WarAudio.Play();
		}
		// This always returns false, so every flag is cleared each frame. When several flags are
		// set in one frame, each call replaces the source's clip, so the clip left on the source
		// is the later one.
		return false;
	}
}
