/*
 * Loads the gameheroinfo or gameheroinfoadd scene. delallwepon erases every PlayerPrefs key,
 * including the saved gem and gold totals.
 */
using UnityEngine;

public class reloadLV : MonoBehaviour {

public void reloadthislv(){			
							Application.LoadLevel ("gameheroinfo");
	}
	
public void reloadthisadd(){			
							Application.LoadLevel ("gameheroinfoadd");
	}

public void delallwepon(){	
							PlayerPrefs.DeleteAll();
	}


}
