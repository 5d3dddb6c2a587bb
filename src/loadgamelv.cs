/*
 * Each public method loads one named scene and sets soundcontrol.letplaysound1 to true.
 * reloadthislv restarts the current scene, and quitgame exits the application.
 */
using UnityEngine;

public class loadgamelv : MonoBehaviour {

public void loadgamelv2(){

			Application.LoadLevel ("NinjaPlatformerScene2");
			// The flag is a static field, so it survives the scene change and code in the newly
			// loaded scene can read it.
			soundcontrol.letplaysound1 =true;
	}
public void loadgamelv3(){

			Application.LoadLevel ("NinjaPlatformerScene3");
			soundcontrol.letplaysound1 =true;
	}
public void loadgamelv4(){

			Application.LoadLevel ("NinjaPlatformerScene4");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_1(){

			Application.LoadLevel ("NinjaPlatformerScene");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_2(){

			Application.LoadLevel ("gameheroinfo");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_3(){

			Application.LoadLevel ("gameheroinfoitem");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_4(){

			Application.LoadLevel ("gameheroinfoskill");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_5(){

			Application.LoadLevel ("gameheroinfoadd");
			soundcontrol.letplaysound1 =true;
	}

public void loadgame1_6(){

			Application.LoadLevel ("gamemenu");
			soundcontrol.letplaysound1 =true;
	}
public void loadgame1_7(){

			Application.LoadLevel ("gamestart");
			soundcontrol.letplaysound1 =true;
	}
public void reloadthislv(){	
			// Application.loadedLevel is the build index of the scene now running, so this reloads
			// it from its initial state.
			Application.LoadLevel (Application.loadedLevel);
			soundcontrol.letplaysound1 =true;
	}

public void quitgame(){
			// Application.Quit does nothing while running inside the editor.
			Application.Quit ();
	}

/// <summary>
/// Start and Update are empty; the class acts only when its public methods are called.
/// </summary>
void Start () {
	
	}
	

	void Update () {

	}
}
