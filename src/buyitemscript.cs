/*
 * Runs a shop and inventory screen. UI buttons pick an item code or a slot, and the buy, discard
 * and exchange handlers change the static slot strings and the gold and gem totals on
 * wepon_clickuplv, saving each change to PlayerPrefs. There are six slots, three in the a row and
 * three in the b row. "no" marks an empty slot, and the b row stays locked until openbag2 is 1.
 * Update redraws all six slot images every frame from the strings. Buying needs one of rs() to
 * mb() called before clictobuy, and discarding needs one of itema1c() to itemb3c() called before
 * clicktoc.
 */
using UnityEngine;
using UnityEngine.UI;

public class buyitemscript : MonoBehaviour
{
	//itema=chose item b=bag
	public static string itema1;
	public static string itema2;
	public static string itema3;
	public static string itemb1;
	public static string itemb2;
	public static string itemb3;
	/// <summary>
	/// Holds the slot id ("a1" to "b3") chosen by the itemXc handlers; clicktoc empties the slot it
	/// names.
	/// </summary>
	public static string itemc;
	/// <summary>
	/// While this is 0, the b row is locked: its empty slots show lockbag, and a purchase with a
	/// full a row only shows shownobag. getnewbag2 sets it to 1.
	/// </summary>
	public static int openbag2;
	/// <summary>
	/// These popups are activated by clictobuy: showfullbag when all six slots are taken, shownobag
	/// when the a row is full and the bag is locked, and nomoney when gold is below the price.
	/// Nothing in this class deactivates them.
	/// </summary>
	public GameObject showfullbag;
	public GameObject shownobag;
	public GameObject nomoney;
	/// <summary>
	/// These slot images are set by Update every frame and by clictobuy right after a purchase.
	/// </summary>
	public Image  a1img;
	public Image  a2img;
	public Image  a3img;
	public Image  b1img;
	public Image  b2img;
	public Image  b3img;
	/// <summary>
	/// There is one sprite per item code, paired by prefix (rsimg for "rs" and so on). noitem marks
	/// an empty usable slot, and lockbag marks an empty locked b slot.
	/// </summary>
	public Sprite rsimg;
	public Sprite rmimg;
	public Sprite rbimg;
	public Sprite msimg;
	public Sprite mmimg;
	public Sprite mbimg;
	public Sprite noitem;
	public Sprite lockbag;
	/// <summary>
	/// Item code set by the shop buttons rs() to mb(); clictobuy reads it to choose the price and
	/// the code to store.
	/// </summary>
	public static string itemname;
	/// <summary>
	/// Each of these six handlers only records its item code; nothing is bought or charged until
	/// clictobuy runs.
	/// </summary>
	public void rs()
	{
		itemname="rs";
	}
	public void rm()
	{
		itemname="rm";
	}
	public void rb()
	{
		itemname="rb";
	}
	public void ms()
	{
		itemname="ms";
	}
	public void mm()
	{
		itemname="mm";
	}
	public void mb()
	{
		itemname="mb";
	}
	/// <summary>
	/// Maps every slot string to a sprite each frame. A string outside the seven known values,
	/// including null, matches no branch and leaves that image unchanged.
	/// </summary>
	void Update()
	{
		// Empty b slots show lockbag while openbag2 is 0. The noitem branches below require
		// openbag2 == 1, so for a given slot at most one of the two branches can fire in a frame.
		if (itemb1=="no"&&openbag2==0) 
		{
			b1img.sprite=lockbag;
		}
		if (itemb2=="no"&&openbag2==0) 
		{
			b2img.sprite=lockbag;
		}
		if (itemb3=="no"&&openbag2==0) 
		{
			b3img.sprite=lockbag;
		}
    if (itema1=="rs") 
		{
			a1img.sprite=rsimg;
		}
		if (itema1=="rm") 
		{
			a1img.sprite=rmimg;
		}
		if (itema1=="rb") 
		{
			a1img.sprite=rbimg;
		}
		if (itema1=="ms") 
		{
			a1img.sprite=msimg;
		}
		if (itema1=="mm") 
		{
			a1img.sprite=mmimg;
		}
		if (itema1=="mb") 
		{
			a1img.sprite=mbimg;
		}
		if (itema1=="no") 
		{
			a1img.sprite=noitem;
		}

		if (itema2=="rs") 
		{
			a2img.sprite=rsimg;
		}
		if (itema2=="rm") 
		{
			a2img.sprite=rmimg;
		}
		if (itema2=="rb") 
		{
			a2img.sprite=rbimg;
		}
		if (itema2=="ms") 
		{
			a2img.sprite=msimg;
		}
		if (itema2=="mm") 
		{
			a2img.sprite=mmimg;
		}
		if (itema2=="mb") 
		{
			a2img.sprite=mbimg;
		}
		if (itema2=="no") 
		{
			a2img.sprite=noitem;
		}

		if (itema3=="rs") 
		{
			a3img.sprite=rsimg;
		}
		if (itema3=="rm") 
		{
			a3img.sprite=rmimg;
		}
		if (itema3=="rb") 
		{
			a3img.sprite=rbimg;
		}
		if (itema3=="ms") 
		{
			a3img.sprite=msimg;
		}
		if (itema3=="mm") 
		{
			a3img.sprite=mmimg;
		}		
		if (itema3=="mb") 
		{
			a3img.sprite=mbimg;
		}
		if (itema3=="no") 
		{
			a3img.sprite=noitem;
		}

		if (itemb1=="rs") 
		{
			b1img.sprite=rsimg;
		}
		if (itemb1=="rm") 
		{
			b1img.sprite=rmimg;
		}
		if (itemb1=="rb") 
		{
			b1img.sprite=rbimg;
		}
		if (itemb1=="ms") 
		{
			b1img.sprite=msimg;
		}
		if (itemb1=="mm") 
		{
			b1img.sprite=mmimg;
		}
		if (itemb1=="mb") 
		{
			b1img.sprite=mbimg;
		}
		// Once the bag is open, an empty b slot switches from lockbag to noitem.
		if (itemb1=="no"&&openbag2==1) 
		{
			b1img.sprite=noitem;
		}

		if (itemb2=="rs") 
		{
			b2img.sprite=rsimg;
		}
		if (itemb2=="rm") 
		{
			b2img.sprite=rmimg;
		}
		if (itemb2=="rb") 
		{
			b2img.sprite=rbimg;
		}
		if (itemb2=="ms") 
		{
			b2img.sprite=msimg;
		}
		if (itemb2=="mm") 
		{
			b2img.sprite=mmimg;
		}
		if (itemb2=="mb") 
		{
			b2img.sprite=mbimg;
		}
		if (itemb2=="no"&&openbag2==1) 
		{
			b2img.sprite=noitem;
		}
		if (itemb3=="rs") 
		{
			b3img.sprite=rsimg;
		}
		if (itemb3=="rm") 
		{
			b3img.sprite=rmimg;
		}
		if (itemb3=="rb") 
		{
			b3img.sprite=rbimg;
		}
		if (itemb3=="ms") 
		{
			b3img.sprite=msimg;
		}
		if (itemb3=="mm") 
		{
			b3img.sprite=mmimg;
		}		
		if (itemb3=="mb") 
		{
			b3img.sprite=mbimg;
		}
		if (itemb3=="no"&&openbag2==1) 
		{
			b3img.sprite=noitem;
		}
	}
	/// <summary>
	/// Records which slot the player selected so that clicktoc knows which one to empty.
	/// </summary>
	public void itema1c()
	{
		itemc="a1";
	}
	public void itema2c()
	{
		itemc="a2";
	}
	public void itema3c()
	{
		itemc="a3";
	}
	public void itemb1c()
	{
		itemc="b1";
	}
	public void itemb2c()
	{
		itemc="b2";
	}
	public void itemb3c()
	{
		itemc="b3";
	}
	/// <summary>
	/// Empties the selected slot by setting it to "no", then writes all six slots to PlayerPrefs
	/// under keys equal to the field names. If itemc names no slot, nothing is cleared, but all six
	/// keys are still rewritten.
	/// </summary>
	public void clicktoc()
	{
		if (itemc=="a1") 
		{
			itema1="no";
		}
		if (itemc=="a2") 
		{
			itema2="no";
		}
		if (itemc=="a3") 
		{
			itema3="no";
		}
		if (itemc=="b1") 
		{
			itemb1="no";
		}
		if (itemc=="b2") 
		{
			itemb2="no";
		}
		if (itemc=="b3") 
		{
			itemb3="no";
		}
		PlayerPrefs.SetString("itema1",itema1);
		PlayerPrefs.SetString("itema2",itema2);
		PlayerPrefs.SetString("itema3",itema3);
		PlayerPrefs.SetString("itemb1",itemb1);
		PlayerPrefs.SetString("itemb2",itemb2);
		PlayerPrefs.SetString("itemb3",itemb3);
		// Raises the soundcontrol flag for sound 6, the same flag playcancelsound raises.
		soundcontrol.letplaysound6=true;
	}
	/// <summary>
	/// Trades 1000 gold for 1 gem and saves both totals. For example, 2300 gold and 4 gems become
	/// 1300 gold and 5 gems. With less than 1000 gold nothing changes and no sound flag is raised.
	/// </summary>
	public void clickgoldchangegem()
	{
		if (wepon_clickuplv.goldandmoney>=1000) 
		{
			wepon_clickuplv.goldandmoney-=1000;
			wepon_clickuplv.gem+=1;
			PlayerPrefs.SetInt("savegoldandmoney",wepon_clickuplv.goldandmoney);
			PlayerPrefs.SetInt("gem",wepon_clickuplv.gem);
			soundcontrol.letplaysound3=true;
		}
	}
	/// <summary>
	/// Trades 1 gem for 500 gold, half what a gem costs in clickgoldchangegem, so a round trip
	/// starting from 1000 gold ends at 500.
	/// </summary>
	public void clickgemchangegold()
	{
		if (wepon_clickuplv.gem>=1) 
		{
			wepon_clickuplv.gem-=1;
			wepon_clickuplv.goldandmoney+=500;
			PlayerPrefs.SetInt("savegoldandmoney",wepon_clickuplv.goldandmoney);
			PlayerPrefs.SetInt("gem",wepon_clickuplv.gem);
			soundcontrol.letplaysound3=true;
		}
	}
	/// <summary>
	/// Unlocks the b row for 10 gems. openbag2 is saved along with the gems, and on the next frame
	/// Update swaps lockbag for noitem in the empty b slots.
	/// </summary>
	public void getnewbag2()
	{
		if (wepon_clickuplv.gem>=10) 
		{
			wepon_clickuplv.gem-=10;
			PlayerPrefs.SetInt("gem",wepon_clickuplv.gem);
			openbag2=1;
			PlayerPrefs.SetInt("openbag2",openbag2);
			soundcontrol.letplaysound3=true;
		}
	}
	/// <summary>
	/// Puts the item named by itemname into the first free slot in the order a1, a2, a3, b1, b2,
	/// b3. The price is 500 gold for rs and ms, 1500 for rm and mm, and 2500 for rb and mb. The
	/// branches are separate ifs tested from the last slot back to the first, so a slot filled by
	/// one branch is never seen as free by a later branch. Each purchase sets the image
	/// immediately, saves gold through buywithmoney and saves the filled slot.
	/// </summary>
	public void clictobuy()
	{
		if (itemname=="rs") 
		{
			// When all six slots hold items, only the full-bag popup shows, because every later
			// branch needs a free slot.
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{ 
				showfullbag.SetActive(true);
			}
			// Fills b3 only when the other five slots are all taken.
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb3="rs";
					b3img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			// Fills b2 once b1 and the whole a row are taken.
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb2="rs";
					b2img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			// b1 is the first b slot and can only be filled after the bag has been unlocked.
			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb1="rs";
					b1img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			//bag fill to item full already,but bag apply needs get
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				shownobag.SetActive(true);
			}

			//below is to use stuff,no need to go to bag
			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema3="rs";
					a3img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema2="rs";
					a2img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			// An empty inventory starts at a1. With 300 gold, an rs purchase lands here, shows
			// nomoney and leaves gold at 300.
			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema1="rs";
					a1img.sprite=rsimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}			
				else
				{
					nomoney.SetActive(true);
				}
			}		
		}
		// Uses the same slot order as rs, at 1500 gold per item.
		if (itemname=="rm") 
		{
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				showfullbag.SetActive(true);
			}
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb3="rm";
					b3img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb2="rm";
					b2img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb1="rm";
					b1img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				shownobag.SetActive(true);
			}

			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema3="rm";
					a3img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema2="rm";
					a2img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			
			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema1="rm";
					a1img.sprite=rmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}			
				else
				{
					nomoney.SetActive(true);
				}
			}		
		}
		// Uses the same slot order as rs, at 2500 gold per item.
		if (itemname=="rb") 
		{
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				showfullbag.SetActive(true);
			}
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb3="rb";
					b3img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb2="rb";
					b2img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb1="rb";
					b1img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				if (shopfree.checkfree==0) 
				{
					shownobag.SetActive(true);
				}
				if (shopfree.checkfree==1)
				{
				wepon_clickuplv.goldandmoney-=2500;
				}
			}

			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema3="rb";
					a3img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema2="rb";
					a2img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			
			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema1="rb";
					a1img.sprite=rbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}				
				else
				{
					nomoney.SetActive(true);
				}
			}		
		}
		// Repeats the rs rules and the 500 gold price, storing the ms code and sprite instead.
		if (itemname=="ms") 
		{
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				showfullbag.SetActive(true);
			}
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb3="ms";
					b3img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb2="ms";
					b2img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itemb1="ms";
					b1img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				shownobag.SetActive(true);
			}

			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema3="ms";
					a3img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no") 
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema2="ms";
					a2img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=500) 
				{
					itema1="ms";
					a1img.sprite=msimg;
					wepon_clickuplv.goldandmoney-=500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}				
				else
				{
					nomoney.SetActive(true);
				}
			}				
		}
		// Repeats the rm rules and the 1500 gold price with the mm code and sprite.
		if (itemname=="mm") 
		{
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				showfullbag.SetActive(true);
			}
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb3="mm";
					b3img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb2="mm";
					b2img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itemb1="mm";
					b1img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				shownobag.SetActive(true);
			}

			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema3="mm";
					a3img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no") 
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema2="mm";
					a2img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}

			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=1500) 
				{
					itema1="mm";
					a1img.sprite=mmimg;
					wepon_clickuplv.goldandmoney-=1500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}				
				else
				{
					nomoney.SetActive(true);
				}
			}				
		}
		// Repeats the same slot order at 2500 gold with the mb code and sprite.
		if (itemname=="mb") 
		{
			if (itemb3!="no"&&itemb2!="no"&&itemb1!="no"&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				showfullbag.SetActive(true);
			}
			if (itemb2!="no"&&itemb3=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no"&&itemb1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb3="mb";
					b3img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb3",itemb3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itemb1!="no"&&itemb2=="no"&&itema1!="no"&&itema2!="no"&&itema3!="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb2="mb";
					b2img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb2",itemb2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
						
			if (itema3!="no"&&itemb1=="no"&&openbag2==1&&itema1!="no"&&itema2!="no"&&itema3!="no") 
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itemb1="mb";
					b1img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itemb1",itemb1);
				}
				else
				{
					nomoney.SetActive(true);
				}	
			}
			if (itema3!="no"&&openbag2==0&&itema1!="no"&&itema2!="no") 
			{
				if (shopfree.checkfree==0) 
				{
					shownobag.SetActive(true);
				}

				if (shopfree.checkfree==1)
				{
					wepon_clickuplv.goldandmoney-=2500;
				}
			}

			if (itema2!="no"&&itema3=="no"&&itema1!="no") 
			{	              
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema3="mb";
					a3img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema3",itema3);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			if (itema1!="no"&&itema2=="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema2="mb";
					a2img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema2",itema2);
				}
				else
				{
					nomoney.SetActive(true);
				}
			}
			
			if (itema1=="no")
			{
				if (wepon_clickuplv.goldandmoney>=2500) 
				{
					itema1="mb";
					a1img.sprite=mbimg;
					wepon_clickuplv.goldandmoney-=2500;
					buywithmoney();
					PlayerPrefs.SetString("itema1",itema1);
				}				
				else
				{
					nomoney.SetActive(true);
				}
			}				
		}
		// Raised on every call, including when nothing was bought or only a popup was shown.
		soundcontrol.letplaysound3=true;
	}
	/// <summary>
	/// Only raises the sound 6 flag; it changes no inventory or money.
	/// </summary>
	public void playcancelsound()
	{
		soundcontrol.letplaysound6=true;
	}
	/// <summary>
	/// Saves the current gold total. Each purchase branch calls this after subtracting the price,
	/// so the saved value already includes the deduction.
	/// </summary>
	void buywithmoney()
	{
		PlayerPrefs.SetInt("savegoldandmoney",wepon_clickuplv.goldandmoney);
	}
	void Start()
	{
	
	}
	
}
