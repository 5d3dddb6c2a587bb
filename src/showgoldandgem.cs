using UnityEngine;
using UnityEngine.UI;

public class showgoldandgem : MonoBehaviour {
    public Text text;
    public Text gemtext;
    // Use this for initialization
    void Start()
    {
    }
	// Update is called once per frame
	void Update () 
    {
        
        text.text = wepon_clickuplv.goldandmoney.ToString("0");
        gemtext.text = wepon_clickuplv.gem.ToString("0");	
	}
}
