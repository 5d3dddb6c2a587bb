/*
 * Shows a fixed name and lore text for the clicked weapon by polling two static sources every
 * frame. Update compares wepon_pic.shownowclicked, the clicked weapon's ID string, with the
 * wepon_select field for that ID's leading digit: SWS for tier 1, and SWS2 through SWS6 for the
 * other tiers. When the two agree, it writes the name into the Text on this object and the
 * description into textinfo. Awake must run first so that the name field refers to this object's
 * Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class wepon_name : MonoBehaviour {

    /// <summary>
    /// Holds the name label. Any Inspector assignment is replaced in Awake by the Text on this same
    /// GameObject.
    /// </summary>
    public Text text;
    /// <summary>
    /// Receives the description. Nothing in this code looks it up, so it must be assigned in the
    /// Inspector before a matching ID arrives.
    /// </summary>
    public Text textinfo;

    private void Awake()
    {
        // GetComponent returns null when this GameObject has no Text, and the first matching
        // branch in Update would then fail on text.text.
        text = GetComponent<Text>();
    }
    
    /// <summary>
    /// Polls instead of reacting to clicks, so it rewrites the same strings every frame while a
    /// match holds. When no branch matches, neither label is cleared, and both keep the last weapon
    /// shown.
    /// </summary>
    public void Update() {
        // Each ID is tested only against its own tier's field, and the IDs are all distinct, so at
        // most one name branch can match per frame. For example, shownowclicked "3ab" with SWS3
        // "3ab" sets the name in the 3ab branch. With SWS3 set to "3aa" instead, nothing changes.
        if (wepon_pic.shownowclicked == "1" && wepon_select.SWS == "1")
        {
            text.text = "平民刀";
        }
        if (wepon_pic.shownowclicked == "2a" && wepon_select.SWS2 == "2a")
        {
            text.text = "黑鋼刀";
        }
        if (wepon_pic.shownowclicked == "2b" && wepon_select.SWS2 == "2b")
        {
            text.text = "海賊刀";
        }
        if (wepon_pic.shownowclicked == "3aa" && wepon_select.SWS3 == "3aa")
        {
            text.text = "聖劍(偽)";
        }
        if (wepon_pic.shownowclicked == "3ab" && wepon_select.SWS3 == "3ab")
        {
            text.text = "貴族劍";
        }
        if (wepon_pic.shownowclicked == "3ba" && wepon_select.SWS3 == "3ba")
        {
            text.text = "鎖匙劍";
        }
        if (wepon_pic.shownowclicked == "3bb" && wepon_select.SWS3 == "3bb")
        {
            text.text = "大刀";
        }
        if (wepon_pic.shownowclicked == "4aa" && wepon_select.SWS4 == "4aa")
        {
            text.text = "血之盟約";
        }
        if (wepon_pic.shownowclicked == "4ab" && wepon_select.SWS4 == "4ab")
        {
            text.text = "冰石之劍";
        }
        if (wepon_pic.shownowclicked == "4ba" && wepon_select.SWS4 == "4ba")
        {
            text.text = "和之魂";
        }
        if (wepon_pic.shownowclicked == "4bb" && wepon_select.SWS4 == "4bb")
        {
            text.text = "戰禍之源";
        }
        if (wepon_pic.shownowclicked == "5a" && wepon_select.SWS5 == "5a")
        {
            text.text = "紅蓮之薔薇";
        }
        if (wepon_pic.shownowclicked == "5b" && wepon_select.SWS5 == "5b")
        {
            text.text = "死神的禮物";
        }
        // Tier 6 checks three IDs against SWS6: the base "6" and the two variants "6a" and "6b".
        if (wepon_pic.shownowclicked == "6" && wepon_select.SWS6 == "6")
        {
            text.text = "黃金聖劍";
        }
        if (wepon_pic.shownowclicked == "6a" && wepon_select.SWS6 == "6a")
        {
            text.text = "水靈鏡之劍";
        }
        if (wepon_pic.shownowclicked == "6b" && wepon_select.SWS6 == "6b")
        {
            text.text = "梅爾特黑刀";
        }

        // Repeats the same ID and tier tests to fill textinfo, so a name and its description
        // always change together. Adding a weapon means adding a matching branch to both
        // sequences, with identical conditions.
        if (wepon_pic.shownowclicked == "1" && wepon_select.SWS == "1")
        {
            textinfo.text = "嵐之村的忍者完成訓練後得到的武器，這刀的特點是廉價，普遍及代表你是一個剛出學堂的新手的最好證明";
        }
        if (wepon_pic.shownowclicked == "2a" && wepon_select.SWS2 == "2a")
        {
            textinfo.text = "採用嵐之村第三礦洞中的黑鋼煉製而成，外表看似華麗及鋒利，實際只是商人為了提高價格而作出的假象，在嵐之兵器譜中只屬於第三級別";
        }
        if (wepon_pic.shownowclicked == "2b" && wepon_select.SWS2 == "2b")
        {
            textinfo.text = "以海賊時代的王者張保使用的配刀仿制出來的海賊刀，彎曲的刀身及流線型的設計令此刀充滿海賊的味道 ";
        }
        if (wepon_pic.shownowclicked == "3aa" && wepon_select.SWS3 == "3aa")
        {
            textinfo.text = "以大家心中聖劍的模樣打造的兵器，雖則是(偽)但用料絕不馬虎，使用了米路斯銀及白沙金等上級材料，深受有經驗冒險者的喜愛";
        }
        if (wepon_pic.shownowclicked == "3ab" && wepon_select.SWS3 == "3ab")
        {
            textinfo.text = "聽說大約50年前的貴族都喜歡使用這類型的劍，一般認為可以令自認優雅的自己更加優雅，採納了當中的優點再改造就成為了這把貴族劍";
        }
        if (wepon_pic.shownowclicked == "3ba" && wepon_select.SWS3 == "3ba")
        {
            textinfo.text = "因貌似鎖匙而得名，商人解釋為鎖住敵人的行動力，及解開自己的潛能，充分掌握此劍可令自身得到更強大生命力";
        }
        if (wepon_pic.shownowclicked == "3bb" && wepon_select.SWS3 == "3bb")
        {
            textinfo.text = "體積愈大力量愈大，大家普遍也有這種感覺，所以這把刀就造得這麼大就是為了滿足這個需求而出現的";
        }
        if (wepon_pic.shownowclicked == "4aa" && wepon_select.SWS4 == "4aa")
        {
            textinfo.text = "此原名為山之盟誓，刀身本為銀白色,本是山之王使用的刀，因某次山林之戰為保護族人，殺清外敵後失血過多，死後染為紅色因而得名";
        }
        if (wepon_pic.shownowclicked == "4ab" && wepon_select.SWS4 == "4ab")
        {
            textinfo.text = "是冰還是石，此劍有冰的外表，但卻有石化的能力，從前只有皇宮護衛長才可使用，被列為二級兵器";
        }
        if (wepon_pic.shownowclicked == "4ba" && wepon_select.SWS4 == "4ba")
        {
            textinfo.text = "和之國是一個熱愛和平的國家，但他們深明戰爭有些時候是無法避免的，因此創造出這把給予襲擊的人十倍奉還的和之魂";
        }
        if (wepon_pic.shownowclicked == "4bb" && wepon_select.SWS4 == "4bb")
        {
            textinfo.text = "當年殲滅和之國的種族在現今稱為第一礦洞的地方中發現一種神秘礦石，用來煉製成兵器，強壯及信奉力量壓倒一切的他們使此刀變得非常恐怖";
        }
        if (wepon_pic.shownowclicked == "5a" && wepon_select.SWS5 == "5a")
        {
            textinfo.text = "嵐之村戰鬥部的最高傑作，結合了歷屇忍王力量的火陷之劍，自身修練不足者，提起此劍會被此劍燒為灰燼， 被人稱為滅世之劍的其中之一";
        }
        if (wepon_pic.shownowclicked == "5b" && wepon_select.SWS5 == "5b")
        {
            textinfo.text = "在命運之迴廊發現，依古文書的記載是神魔之戰時，魔王軍的戰士使用的武器，氣魄不夠強大的敵人只要被觸及就會被抽走靈魂死亡";
        }
        if (wepon_pic.shownowclicked == "6" && wepon_select.SWS6 == "6")
        {
            textinfo.text = "傳說中的聖劍，重量輕如羽毛但比任何已知物質也更為堅硬，散發著金色光芒但除此之外就感覺不到任何的力量了";
        }
        if (wepon_pic.shownowclicked == "6a" && wepon_select.SWS6 == "6a")
        {
            textinfo.text = "聖劍水靈族型態，當年的戰爭由水靈族人勝出，但也因為受傷過重需要離開治療，臨行前在劍中注入了能量，成為一個路標,等待他日再臨於世";
        }
        if (wepon_pic.shownowclicked == "6b" && wepon_select.SWS6 == "6b")
        {
            textinfo.text = "聖劍梅爾特族型態，大家心中的聖劍其實只是一個路標，讓我們復仇的工具，此劍掌握了遠古文明的一切技術，包含著無法估計的希望和惡意";
        }
    }
}
