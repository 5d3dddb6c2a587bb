/*
 * Keeps one persistent object named moneytime across scene loads. It ticks the salary countdown
 * and applies level-ups to static hero state. Awake adopts the first instance and destroys later
 * ones, Update runs every frame, and endgame banks the run's money and gems.
 */
using UnityEngine;

public class howlonggetmoney : MonoBehaviour {
    public static int addtempmoney;
    public static int addtempgem;
    public int showhero;

    GameObject timePlayer;
	void Awake () {
        timePlayer = GameObject.Find("moneytime");
        if (timePlayer == null)
        {
            herostate.getmonettime = PlayerPrefs.GetInt("getthemoneytime",0);
            timePlayer = gameObject;
            timePlayer.name = "moneytime";
            DontDestroyOnLoad(gameObject);
        }
        else if (gameObject.name != "moneytime")
        {
            Destroy(gameObject);
        }
    }
	
	void Update () 
    {
        showhero = herostate.heroposexp;
        // Counts frames, not seconds, and saves every frame so the countdown resumes after a
        // restart.
        herostate.getmonettime--;
        
        PlayerPrefs.SetInt("getthemoneytime", herostate.getmonettime);
        // At most one level per frame. The reset drops excess experience, and the threshold grows
        // 1000, 1200, 1440.
        if (herostate.heroexp >= herostate.heroexpfull)
        {
            herostate.herolv++;
            PlayerPrefs.SetInt("herolv", herostate.herolv);
            herostate.heroexpfull *=1.2f;
            PlayerPrefs.SetFloat("heroexpfull", herostate.heroexpfull);
            herostate.addpoint += 3;
            PlayerPrefs.SetInt("addpoint", herostate.addpoint);
            herostate.heroexp = 0;
            PlayerPrefs.SetFloat("heroexp", herostate.heroexp);
        }
	}
    public void endgame()
    {
        wepon_clickuplv.goldandmoney += addtempmoney;
        wepon_clickuplv.gem += addtempgem;
        //save money and gem
        PlayerPrefs.SetInt("savegoldandmoney", wepon_clickuplv.goldandmoney);
        PlayerPrefs.SetInt("gem", wepon_clickuplv.gem);


    }
}
