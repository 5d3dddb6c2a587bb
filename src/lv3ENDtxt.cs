/*
 * Each time the object is enabled, clears its UI Text and types out a fixed story message. A
 * coroutine adds one character every 0.02 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
public class lv3ENDtxt : MonoBehaviour
{

    private Text showtxt;
     
    void OnEnable()
    {
        showtxt = GetComponent<Text>();
        showtxt.text = "";
       
     string aInputText="這些白魔導士的回復力量真的很難纏,聽說這些魔力全部也來自一本古老的賢者之書,暗部的上忍得知他們正在研究當中的奧術,只有聖劍的力量才能與之抗衡,難怪這些魔導士對我那麼怨恨";
 
        // Splitting into one-character strings lets the coroutine append a single UTF-16 char per
        // step.
        string[] newStr = new string[aInputText.Length];
        for (int i = 0; i < aInputText.Length; i++)
        {
            newStr[i] = aInputText[i].ToString();
        }
        // Disabling the object stops this coroutine; enabling it again clears the text and starts
        // typing from the beginning.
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
