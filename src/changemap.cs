/*
 * Drives level select and loading: button handlers store the chosen level, then LoadGame starts an
 * async scene load, or shows the nowfinishyest notice for levels 2 to 4 whose previous level is
 * not marked finished. It also picks a random hint for randomtext. The coroutine then updates a
 * percentage label and a progress bar each frame until the load completes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class changemap : MonoBehaviour {
	public Text loadText;
	public Text randomtext;
	int randomload;
	int randomloadtotal;
	public Image loadImage;
	public int whatisthislv;
	/// <summary>
	/// The finishgame triggers set these to 1, and level n+1 opens only when finishlvn equals 1.
	/// </summary>
	public static int finishlv1,finishlv2,finishlv3,finishlv4;
	public GameObject showtheloadmap;
	public GameObject nowfinishyest;
	
	
	// Use this for initialization
	public void Start () {
		whatisthislv = 1;
	}
	public void selectlvto1(){
		whatisthislv = 1;
		
	}
	public void selectlvto2(){
		whatisthislv = 2;
		
	}
	public void selectlvto3(){
		whatisthislv = 3;
		
	}
	public void selectlvto4(){
		whatisthislv = 4;
		
	}
	public void LoadGame (GameObject loadScreen)
	{
		// Integer Range excludes its upper bound, so randomload is 1 to 11 and randomloadtotal is
		// 1 to 9.
		randomload = Random.Range(1,12);
		randomloadtotal = Random.Range(1,10);
		if (whatisthislv == 1){
			showtheloadmap.SetActive(true);
			StartCoroutine(DisplayLoadingScreen("NinjaPlatformerScene"));
		}
		if (whatisthislv == 2){
			if (finishlv1 ==1){
				showtheloadmap.SetActive(true);
				StartCoroutine(DisplayLoadingScreen("NinjaPlatformerScene2"));
			}
			else{
				nowfinishyest.SetActive(true);
			}
			
		}
		if (whatisthislv == 3){
			if (finishlv2 ==1){
				showtheloadmap.SetActive(true);
				StartCoroutine(DisplayLoadingScreen("NinjaPlatformerScene3"));
			}
			else{
				nowfinishyest.SetActive(true);
			}
			
		}
		if (whatisthislv == 4){
			if (finishlv3 ==1){
				showtheloadmap.SetActive(true);
				StartCoroutine(DisplayLoadingScreen("NinjaPlatformerScene4"));
			}
			else{
				nowfinishyest.SetActive(true);
			}
			
		}
		
		
		// Several hints repeat across cases, so some come up more often than others.
		switch (randomload ) {
		case 1:
			randomtext.text = "定時查看你的狀態頁面領取你的薪俸";
			break;
		case 2:
			randomtext.text = "軍階會隨你的戰功提升而有所不同";
			break;
		case 3:
			randomtext.text = "除了使用劍和飛鏢外還可以直接踩到敵人頭上攻擊";
			break;
		case 4:
			randomtext.text = "善用二段跳躍作攻擊和迴避";
			break;
		case 5:
			randomtext.text = "武器和技能平衡發展方可發揮最大的戰鬥力";
			break;
		case 6:
			randomtext.text = "有些地方需要花一點腦筋破解機關後才可前進";
			break;
		case 7:
			randomtext.text = "敵人能力會隨主角的升級作出變化";
			break;
		case 8:
			randomtext.text = "遇到戰場上的商店可以作中途補給之用";
			break;
		case 9:
			randomtext.text = "有些地方需要花一點腦筋破解機關後才可前進";
			break;
		case 10:
			randomtext.text = "軍階會隨你的戰功提升而有所不同";
			break;
		case 11:
			randomtext.text = "定時查看你的狀態頁面領取你的薪俸";
			break;
		case 12:
			randomtext.text = "除了使用劍和飛鏢外還可以直接踩到敵人頭上攻擊";
			break;
		default:
			randomtext.text = "定時查看你的狀態頁面領取你的薪俸";
			break;
			
			
		
			
		}
		
		
		
		
	}
	
	IEnumerator DisplayLoadingScreen(string sceneName){
		AsyncOperation async = Application.LoadLevelAsync(sceneName);
		while (!async.isDone){
			// The random offset is added to the real percentage; with offset 5 at progress 0.4 the
			// label shows 45%.
			loadText.text = (randomloadtotal + async.progress * 100f).ToString() + "%";
			// Only the x scale follows progress, so the bar grows from 0 to 1 in width.
			loadImage.transform.localScale = new Vector3(async.progress,loadImage.transform.localScale.y,1);
			
			yield return null;
		}
		
	}
	
	
	
	
}
