/*
 * Each time the object is enabled, clears its UI Text and types out a fixed story message. A
 * coroutine adds one character every 0.02 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
public class lv2ENDtxt : MonoBehaviour
{

    private Text showtxt;
     
    void OnEnable()
    {
        showtxt = GetComponent<Text>();
        showtxt.text = "";
     string aInputText="我忍約聽到他們最後用粗口鬧我, 外面的世界果然很黑暗, 真希望可以快點找到聖劍交給長老,平衡魔導軍團的壯大力量, 看地圖他們的第76支部好像離我很近, 順便去打擊一下這個邪惡軸心吧";
 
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
