/*
 * Records the branch picked at each of six weapon tiers. Each select method stores a fixed code in
 * one of the static SWS strings and writes the same code to PlayerPrefs under a key equal to the
 * field's name, so the saved value matches the static after the call. wepon_selecta reads these
 * statics together with the activeN flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class wepon_select : MonoBehaviour {
	public wepon_pic wrponpicscript ;
	public wepon_lvandpower loadyourlv ;

	/// <summary>
	/// Starts false. wepon_selecta treats the first tier whose flag is false, sitting above a tier
	/// whose flag is true, as the tier to fill.
	/// </summary>
	public static bool active2 = false ; 

	public static bool active3 ;
	public static bool active4 ;
	public static bool active5 ;
	public static bool active6 ;

	public GameObject showwepon3 ;
	public GameObject showwepon4 ;
	public GameObject showwepon5 ;
	public GameObject showwepon6 ;
	
	
	/// <summary>
	/// One code per tier. Each is null until a select method or wepon_selecta assigns it.
	/// </summary>
	public static string SWS ;
	public static string SWS2 ;
	public static string SWS3 ;
	public static string SWS4 ;
	public static string SWS5 ;
	public static string SWS6 ;



	// Update is called once per frame
	public void Update () {
		
	}
	
	
	
	public void select(){
		SWS="1";
		PlayerPrefs.SetString("SWS",SWS);
	
	}
	
	
	
	
	public void select2a(){
		SWS2="2a";
		PlayerPrefs.SetString("SWS2",SWS2);

	}
	
	
	
	public void select2b(){
		SWS2="2b";
		PlayerPrefs.SetString("SWS2",SWS2);
		

	}
	
	
	
	
	
	public void select3aa(){
		SWS3="3aa";
		PlayerPrefs.SetString("SWS3",SWS3);

	}
	
	
	
	public void select3ab(){
		SWS3="3ab";
		PlayerPrefs.SetString("SWS3",SWS3);

	}
	
	
	public void select3ba(){
		SWS3="3ba";
		PlayerPrefs.SetString("SWS3",SWS3);

	}
	
	
	public void select3bb(){
		SWS3="3bb";
		PlayerPrefs.SetString("SWS3",SWS3);

	}
	
	
	
	
	public void select4aa(){
		SWS4="4aa";
		PlayerPrefs.SetString("SWS4",SWS4);

		
	}
	
	
	
	public void select4ab(){
		SWS4="4ab";
		PlayerPrefs.SetString("SWS4",SWS4);

		
	}
	
	
	public void select4ba(){
		SWS4="4ba";
		PlayerPrefs.SetString("SWS4",SWS4);

		
	}
	
	
	public void select4bb(){
		SWS4="4bb";
		PlayerPrefs.SetString("SWS4",SWS4);

		
	}
	
	
	
	public void select5a(){
		SWS5="5a";
		PlayerPrefs.SetString("SWS5",SWS5);

		
	}
	
	
	
	public void select5b(){
		SWS5="5b";
		PlayerPrefs.SetString("SWS5",SWS5);

	}
	
	
	
	public void select6(){
		SWS6="6";
		PlayerPrefs.SetString("SWS6",SWS6);

		
	}
	
	
	
	public void select6a(){
		SWS6="6a";
		PlayerPrefs.SetString("SWS6",SWS6);

		
	}
	
	
	
	public void select6b(){
		SWS6="6b";
		PlayerPrefs.SetString("SWS6",SWS6);

	}
	
	
	
	
}
