/*
 * Each frame raises the red and blue sliders by one unit per second and prints player health and
 * both slider values as "value/max" text rounded to whole numbers.
 */
using UnityEngine;
using UnityEngine.UI;
public class fighthpredblue : MonoBehaviour {
	public Text hptxt;
	public Text redtxt;
	public Text bluetxt;
	public NinjaMovementScript thisisplayerscript;
	public Slidercontrol thisisredscript;
	public Slidercontrol_blue thisisbluescript;
	void Start () {
	
	}
	void Update () {
		// Multiplying by Time.deltaTime ties the gain to time rather than frames; at 60 fps each
		// frame adds about 0.017. Unity's Slider clamps the value at maxValue.
		thisisredscript.mainSlider.value=thisisredscript.mainSlider.value+1*Time.deltaTime;
		thisisbluescript.mainSlider.value=thisisbluescript.mainSlider.value+1*Time.deltaTime;
		hptxt.text=thisisplayerscript.playerhealth.ToString("0")+"/"+thisisplayerscript.maxplayerhealth.ToString("0");
		redtxt.text=thisisredscript.mainSlider.value.ToString("0")+"/"+thisisredscript.mainSlider.maxValue.ToString("0");
		bluetxt.text=thisisbluescript.mainSlider.value.ToString("0")+"/"+thisisbluescript.mainSlider.maxValue.ToString("0");
	}
}
