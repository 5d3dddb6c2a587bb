/*
 * Each time the object is enabled, clears its UI Text and types out a short fixed title. A
 * coroutine reveals one character every 0.02 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
public class lv3showtxt : MonoBehaviour
{

    private Text showtxt;

	void OnEnable()
    {
        showtxt = GetComponent<Text>();
        showtxt.text = "";
        
		string aInputText="76支部";
 
        string[] newStr = new string[aInputText.Length];
        for (int i = 0; i < aInputText.Length; i++)
        {
            newStr[i] = aInputText[i].ToString();
        }
        // The title has four characters, so typing finishes after about 0.08 seconds.
        StartCoroutine("ShowChar", newStr);

    }
 
    IEnumerator ShowChar(string[] parts)
    {
 
        for (int i = 0; i < parts.Length; i++)
        {
 
            showtxt.text += parts[i];
 
  
            yield return new WaitForSeconds(0.02f);
 
        }
 
    }

}
