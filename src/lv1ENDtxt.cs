/*
 * Each time the object is enabled, clears its UI Text and types out a fixed closing message. A
 * coroutine adds one character every 0.02 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
public class lv1ENDtxt : MonoBehaviour
{

    private Text showtxt;
     
    void OnEnable()
    {
        showtxt = GetComponent<Text>();
        showtxt.text = "";
     string aInputText="恭喜你通過我們利用幻術制造出來的模擬戰鬥,現在幻術的用途不單止用來迷惑敵人,更加可以用在軍事訓練及虛擬真實電影上,效果絕對一流,更加可以...... 不好意思說得太多了,恭喜你成為聖劍搜查隊用員";
 
        // Splitting into one-character strings lets the coroutine append a single UTF-16 char per
        // step.
        string[] newStr = new string[aInputText.Length];
        for (int i = 0; i < aInputText.Length; i++)
        {
            newStr[i] = aInputText[i].ToString();
        }
        // Disabling the object stops this coroutine; enabling it again clears the text and starts
        // typing from the first character.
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
