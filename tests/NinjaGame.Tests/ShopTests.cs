/*
 * Checks the item shop, the gold and gem exchange, the free gift and the weapon screens against
 * the default save of 1000 gold and 5 gems. A test picks a slot or item through the screen's
 * button methods, then calls the buy, exchange or upgrade method and reads the static fields,
 * PlayerPrefs and shown sprites or texts. Costs are read off the numbers: a purchase that succeeds
 * drops the gold by its price, and one that is refused leaves the gold as it was. Tests set
 * materials and gold directly on wepon_clickuplv's statics instead of earning them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : Scene
{
    /// <summary>
    /// a1 holds "rs" by default, and after itema2c and clicktoc a2 is the free slot. rm is refused
    /// at 1000 gold, which shows nomoney and leaves a2 at "no". rs then goes in and costs 500,
    /// taking the gold from 1000 to 500. While the second bag is locked, b1 shows lockbag.
    /// </summary>
    [Fact]
    public void J9_AnItemFillsTheFirstEmptySlotAndIsPaid()
    {
        buyitemscript shop = Screen<buyitemscript>();
        shop.itema2c();
        shop.clicktoc();
        shop.rm();
        shop.clictobuy();
        Assert.Equal("no", buyitemscript.itema2);
        Assert.True(shop.nomoney.activeSelf);

        shop.rs();
        shop.clictobuy();
        Assert.Equal("rs", buyitemscript.itema2);
        Assert.Equal("rs", PlayerPrefs.GetString("itema2"));
        Assert.Equal(500, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Same(shop.rsimg, shop.a2img.sprite);
        Assert.Same(shop.lockbag, shop.b1img.sprite);
    }

    /// <summary>
    /// With the default save the first bag has no free slot, so rs shows shownobag. Once the second
    /// bag is open but all three of its slots are filled, showfullbag shows instead. Neither
    /// refusal takes any gold.
    /// </summary>
    [Fact]
    public void J9_AFullFirstBagWithALockedSecondOneIsRefusedAndAFullSecondBagToo()
    {
        buyitemscript shop = Screen<buyitemscript>();
        shop.rs();
        shop.clictobuy();
        Assert.True(shop.shownobag.activeSelf);
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);

        buyitemscript.openbag2 = 1;
        buyitemscript.itemb1 = buyitemscript.itemb2 = buyitemscript.itemb3 = "rs";
        shop.clictobuy();
        Assert.True(shop.showfullbag.activeSelf);
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);
    }

    /// <summary>
    /// The rates are uneven. One gem costs all 1000 gold, and a second try at 0 gold does nothing.
    /// One gem sells back for only 500. The second bag costs 10 gems: it is refused at 5 and taken
    /// from 12, leaving 2. The 500 gold left then pays for rs, which lands in b1 because the first
    /// bag is still full.
    /// </summary>
    [Fact]
    public void J10_GoldAndGemsExchangeAndGemsOpenTheSecondBag()
    {
        buyitemscript shop = Screen<buyitemscript>();
        shop.clickgoldchangegem();
        Assert.Equal(0, wepon_clickuplv.goldandmoney);
        Assert.Equal(6, wepon_clickuplv.gem);
        shop.clickgoldchangegem();
        Assert.Equal(6, wepon_clickuplv.gem);
        shop.clickgemchangegold();
        Assert.Equal(500, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Equal(5, PlayerPrefs.GetInt("gem"));

        shop.getnewbag2();
        Assert.Equal(0, buyitemscript.openbag2);
        wepon_clickuplv.gem = 12;
        shop.getnewbag2();
        Assert.Equal(1, PlayerPrefs.GetInt("openbag2"));
        Assert.Equal(2, wepon_clickuplv.gem);
        shop.rs();
        shop.clictobuy();
        Assert.Equal("rs", buyitemscript.itemb1);
    }

    /// <summary>
    /// The gift script is built inactive, so bscript is set before SetActive wakes it. The gift is
    /// random between "rb" and "mb", which is why the test accepts either one. The last assert
    /// compares (hasfreegift == 0) with activeSelf: after eight loadhasgift calls, the gift shows
    /// exactly when hasfreegift is 0.
    /// </summary>
    [Fact]
    public void J11_TheFreeGiftPutsABigPotionInTheBagWithoutCost()
    {
        buyitemscript shop = Screen<buyitemscript>();
        shop.itema3c();
        shop.clicktoc();
        shopfree gift = Off<shopfree>();
        gift.bscript = shop;
        gift.gameObject.SetActive(true);
        gift.givegift();
        Assert.Contains(buyitemscript.itema3, new[] { "rb", "mb" });
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);
        Assert.False(gift.gameObject.activeSelf);
        for (int i = 0; i < 8; i++) gift.loadhasgift();
        Assert.True(gift.hasfreegift == 0 == gift.gameObject.activeSelf);
    }

    /// <summary>
    /// Nine weapon scripts, each on its own inactive object. The Image and the Text are added
    /// before Wire points the scripts at one another and wakes them. AdStandIn counts how often an
    /// ad is asked for. clicktofree is cleared after the first frame, so upgrades charge unless a
    /// test turns it on.
    /// </summary>
    sealed class WeaponScreen
    {
        public wepon_clickuplv up = Off<wepon_clickuplv>();
        public wepon_system system = Off<wepon_system>();
        public wepon_pic pic = Off<wepon_pic>();
        public wepon_select select = Off<wepon_select>();
        public buy_wepon buy = Off<buy_wepon>();
        public wepon_lvandpower power = Off<wepon_lvandpower>();
        public wepon_name name = Off<wepon_name>();
        public wepon_selecta a = Off<wepon_selecta>();
        public wepon_selectb b = Off<wepon_selectb>();
        public AdStandIn ads;

        public WeaponScreen()
        {
            pic.gameObject.AddComponent<Image>();
            name.gameObject.AddComponent<Text>();
            ads = Make<AdStandIn>("ads");
            up.thisisads = ads.gameObject;
            Wire(up, system, pic, select, buy, power, name, a, b);
            Host.Run(1);
            up.clicktofree = false;
        }
    }

    [Fact]
    public void J12_TheWeaponScreenShowsTheChosenWeaponItsPriceAndAttack()
    {
        // ok1 and is1 select weapon one. After a frame the screen shows its name, the "$100"
        // price, "0 / 10" materials, its sprite and its attack. is1pay changes the money text's
        // form but keeps 100.
        WeaponScreen s = new WeaponScreen();
        s.pic.ok1();
        s.pic.is1();
        Host.Run(1);
        Assert.Equal("平民刀", s.name.text.text);
        Assert.Equal("$100", s.pic.moneytext.text);
        Assert.Equal("0 / 10", s.pic.it1.text);
        Assert.Same(s.pic.swordimage1, s.pic.images.sprite);
        Assert.Equal("攻擊力: 100", s.power.LVALLATK.text);
        s.pic.is1pay();
        Assert.Equal("金幣 : 100", s.pic.moneytext.text);

        s.pic.ok2();
        Assert.True(s.pic.buywepon.activeSelf && s.pic.selectasword.activeSelf);
        Assert.Equal("黑鋼刀", s.pic.textA.text);
    }

    [Fact]
    public void J13_AVariantIsPickedForTheFirstTierNotOwned()
    {
        // Before tier two is owned, selecta and selectb pick between "2a" and "2b", and select2b
        // saves the choice. Once active2 is set, selectb moves on to tier three and picks "3bb".
        WeaponScreen s = new WeaponScreen();
        s.a.selecta();
        Assert.Equal("2a", wepon_select.SWS2);
        Assert.Equal("2a", wepon_pic.shownowclicked);
        s.b.selectb();
        Assert.Equal("2b", wepon_select.SWS2);
        s.select.select2b();
        Assert.Equal("2b", PlayerPrefs.GetString("SWS2"));

        wepon_select.active2 = true;
        s.b.selectb();
        Assert.Equal("2b", wepon_select.SWS2);
        Assert.Equal("3bb", wepon_select.SWS3);
        Assert.Equal("3bb", wepon_pic.shownowclicked);
    }

    [Fact]
    public void J14_AWeaponIsBoughtWithGoldAndMaterialsAndSetsItsEffect()
    {
        // Weapon 2a needs 1000 gold and 10 of switem8, with 6 of switem10 in place the whole time.
        // 999 gold is refused, and so is 9 of switem8. The purchase that succeeds empties both,
        // saves swordlvtwo, shows tier three and raises the second sound flag. The test sets
        // shownowclicked to each later variant itself. 3ba is refused with the amounts given,
        // while 3aa succeeds and turns on SWA. 4bb's attack of 350 survives a fresh herostatesave
        // load.
        WeaponScreen s = new WeaponScreen();
        s.select.select2a();
        s.pic.ok2();
        s.buy.buythisone();
        Assert.False(wepon_select.active2);
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);

        wepon_clickuplv.switem8 = 10;
        wepon_clickuplv.switem10 = 6;
        wepon_clickuplv.goldandmoney = 999;
        s.buy.buythisone();
        wepon_clickuplv.switem8 = 9;
        wepon_clickuplv.goldandmoney = 1000;
        s.buy.buythisone();
        Assert.False(wepon_select.active2);
        wepon_clickuplv.switem8 = 10;
        s.buy.buythisone();
        Assert.True(wepon_select.active2);
        Assert.Equal(0, wepon_clickuplv.goldandmoney);
        Assert.Equal(0, PlayerPrefs.GetInt("switem8"));
        Assert.Equal(1, PlayerPrefs.GetInt("swordlvtwo"));
        Assert.True(s.select.showwepon3.activeSelf);
        Assert.True(soundcontrol.letplaysound2);

        s.select.select3ba();
        wepon_pic.shownowclicked = "3ba";
        wepon_clickuplv.goldandmoney = 2000;
        wepon_clickuplv.switem9 = 10; wepon_clickuplv.switem10 = 6; wepon_clickuplv.switem11 = 10; wepon_clickuplv.switem12 = 10;
        s.buy.buythisone();
        Assert.False(wepon_select.active3);

        s.select.select3aa();
        wepon_pic.shownowclicked = "3aa";
        wepon_clickuplv.switem1 = 20; wepon_clickuplv.switem11 = 10; wepon_clickuplv.switem12 = 15;
        s.buy.buythisone();
        Assert.Equal(1, NinjaMovementScript.SWA);
        Assert.Equal(1, PlayerPrefs.GetInt("SWA"));
        Assert.True(wepon_select.active3);

        s.select.select4bb();
        wepon_pic.shownowclicked = "4bb";
        wepon_clickuplv.goldandmoney = 3000;
        wepon_clickuplv.switem8 = 40; wepon_clickuplv.switem11 = 5; wepon_clickuplv.switem13 = 30;
        s.buy.buythisone();
        Assert.True(wepon_select.active4);
        Make<herostatesave>("save after a reload");
        Assert.Equal(350f, wepon_lvandpower.atklv4bb);
    }

    [Fact]
    public void J14_EachMaterialIsTakenAsMuchAsThePurchaseAsksFor()
    {
        // 3bb with 30 of switem12 leaves none, so that purchase takes all 30 of it.
        WeaponScreen s = new WeaponScreen();
        wepon_select.active2 = true;
        s.select.select3bb();
        wepon_pic.shownowclicked = "3bb";
        wepon_clickuplv.goldandmoney = 2000;
        wepon_clickuplv.switem8 = 30; wepon_clickuplv.switem12 = 30;
        s.buy.buythisone();
        Assert.True(wepon_select.active3);
        Assert.Equal(0, wepon_clickuplv.switem12);
    }

    [Fact]
    public void J15_AnUpgradeCostsGoldThenGemsUpToLevelTen()
    {
        // switem15 is refilled to 10 before each attempt. With none of it, the upgrade fails. From
        // level 1 to 2 it costs 100 gold and sets the attack to 200. From 5 to 6 it costs one gem
        // and no gold. At level 10 nothing changes and no ad is asked for.
        WeaponScreen s = new WeaponScreen();
        wepon_pic.shownowclicked = "1";
        s.up.clicktouplv();
        Assert.Equal(1, s.power.lv1);
        wepon_clickuplv.switem15 = 10;
        s.up.clicktouplv();
        Assert.Equal(2, s.power.lv1);
        Assert.Equal(200f, wepon_lvandpower.atklv1);
        Assert.Equal(900, PlayerPrefs.GetInt("savegoldandmoney"));
        Assert.Equal(2, PlayerPrefs.GetInt("lv1save"));

        s.power.lv1 = 5;
        wepon_clickuplv.switem15 = 10;
        s.up.clicktouplv();
        Assert.Equal(6, s.power.lv1);
        Assert.Equal(4, wepon_clickuplv.gem);
        Assert.Equal(900, wepon_clickuplv.goldandmoney);

        s.power.lv1 = 10;
        wepon_clickuplv.switem15 = 10;
        s.up.clicktouplv();
        Assert.Equal(10, s.power.lv1);
        Assert.Equal(0, s.ads.adsAsked);
    }

    [Fact]
    public void J15_TheFreeUpgradeCostsNothingAndAsksForAnAd()
    {
        // The free upgrade raises the level without gold, asks for one ad, clears clicktofree and
        // resets the button text.
        WeaponScreen s = new WeaponScreen();
        wepon_pic.shownowclicked = "1";
        s.up.clicktofree = true;
        s.up.clicktouplv();
        Assert.Equal(2, s.power.lv1);
        Assert.Equal(1000, wepon_clickuplv.goldandmoney);
        Assert.Equal(1, s.ads.adsAsked);
        Assert.False(s.up.clicktofree);
        Assert.Equal("升級", s.up.uplvtxt.text);
    }

    [Fact]
    public void J16_BeforeAFightTheSavedWeaponsGiveTheAttack()
    {
        // The keys are written before Wire wakes the scripts, which load them. The attack becomes
        // (300 + 100) × 1.5 × 1.2 = 720, checked to two decimals, and is saved back to the store.
        PlayerPrefs.SetInt("active2", 1);
        PlayerPrefs.SetFloat("atklv1save", 300);
        PlayerPrefs.SetFloat("atklv2asave", 100);
        PlayerPrefs.SetInt("swordlvtwo", 1);
        PlayerPrefs.SetFloat("basicattackADD_Itempsave", 1.5f);
        PlayerPrefs.SetFloat("basicattackplussave", 1.2f);
        wepon_system system = Off<wepon_system>();
        Wire(Off<buy_wepon>(), Off<wepon_lvandpower>(), system);
        Assert.True(wepon_select.active2);
        Assert.True(system.bw.swordlvtwo);
        Assert.Equal(1f, NinjaMovementScript.havehpadd);
        Make<checkwepon_b4start>("start button").b4start();
        Assert.Equal(400f * 1.5f * 1.2f, attackzone.basicattack, 2);
        Assert.Equal(attackzone.basicattack, PlayerPrefs.GetFloat("basicattack"));
    }

    [Fact]
    public void J17_EffectButtonsTurnEffectsOnAndRaiseTheBoostsToTheirCap()
    {
        // OpenA turns SWA on and sets useA_effect to 50. Each later press lowers it by 10, and it
        // holds at 10 from the fourth press on. OpenG turns havehp on, and after seven presses
        // havehpadd reads 2. Fifteen OpenI presses bring basicattackADD_I to 2 and save it.
        sworduplv buttons = Make<sworduplv>("effects");
        NinjaMovementScript.useA_effect = 99;
        NinjaMovementScript.havehpadd = 1f;
        buttons.OpenA();
        Assert.Equal(1, NinjaMovementScript.SWA);
        Assert.Equal(50, NinjaMovementScript.useA_effect);
        buttons.OpenA();
        Assert.Equal(40, NinjaMovementScript.useA_effect);
        for (int i = 0; i < 4; i++) buttons.OpenA();
        Assert.Equal(10, NinjaMovementScript.useA_effect);
        buttons.OpenG();
        Assert.Equal(1, NinjaMovementScript.havehp);
        Assert.Equal(1.1f, NinjaMovementScript.havehpadd);
        buttons.OpenG();
        Assert.Equal(1.2f, NinjaMovementScript.havehpadd);
        for (int i = 0; i < 5; i++) buttons.OpenG();
        Assert.Equal(2f, NinjaMovementScript.havehpadd);
        for (int i = 0; i < 15; i++) buttons.OpenI();
        Assert.Equal(2f, attackzone.basicattackADD_I, 3);
        Assert.Equal(attackzone.basicattackADD_I, PlayerPrefs.GetFloat("basicattackADD_Itempsave"));
    }

    [Fact]
    public void J18_GoldAndGemsAreShown()
    {
        // Gold is set after Wire has woken the script, so the one frame that follows shows 1234
        // and the default 5 gems.
        showgoldandgem show = Off<showgoldandgem>();
        Wire(show);
        wepon_clickuplv.goldandmoney = 1234;
        Host.Run(1);
        Assert.Equal("1234", show.text.text);
        Assert.Equal("5", show.gemtext.text);
    }
}
