/*
 * Each time the object is enabled, clears its UI Text and types out a fixed story message. A
 * coroutine adds one character every 0.02 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
public class lv4ENDtxt : MonoBehaviour
{

    private Text showtxt;
     
    void OnEnable()
    {
        showtxt = GetComponent<Text>();
        showtxt.text = "";
       
     string aInputText="櫻花之國和古遺跡很接近,到處也流傳著遠古的傳說,有傳聖劍和賢者之書是古時神魔之戰使用的二種神器名稱,戰後聖劍留在這片土地上,賢者之書就在散落在魔導士大陸上,如果到了古遺跡一定要再詳細了解一下";
 
        // Each array entry holds one character, so every coroutine step adds exactly one UTF-16
        // char to the text.
        string[] newStr = new string[aInputText.Length];
        for (int i = 0; i < aInputText.Length; i++)
        {
            newStr[i] = aInputText[i].ToString();
        }
        // Disabling the object stops this coroutine; re-enabling it clears the text and restarts
        // the typing.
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
