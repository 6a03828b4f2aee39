/*
 * Opens the eShop or Jail scene from a fresh save and tests buying and getting out of jail. Each
 * test sets GameManager's money and bitcoin directly, clicks, and reads labels and saved keys.
 * Prices are tried one unit short first, and that purchase must leave the save unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopAndJailTests : GameTest
{
    static void OpenShop()
    {
        StartGame();
        Run("click TopCanvasStatic/Shop", "wait 0.1");
    }

    [Fact]
    public void ASkinBoughtWithBitcoinBecomesTheActiveOne()
    {
        OpenShop();
        Assert.True(Active("Shop/ShopPage1") && !Active("Shop/ShopPage2"));
        Assert.True(At("Shop/Tab1").GetComponent<Animator>().GetBool("start"));
        Assert.Equal("100 BTC", TextAt("Shop/ShopPage1/Skins/Skin1/_fiyat"));
        GameManager._Crystal = 99;
        // With 99 against a price of 100, the buy is refused with a message and nothing is saved.
        Run("click Shop/ShopPage1/Skins/Skin1");
        Assert.Equal("Need more money!!", TextAt("infoManager/_infobox/_infotext"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("Char1SatinAlindi"));
        GameManager._Crystal = 150;
        Run("click Shop/ShopPage1/Skins/Skin1");
        Assert.Equal("PURCHASED", TextAt("Shop/ShopPage1/Skins/Skin1/_fiyat"));
        // 150 less the price of 100 leaves 50, and the bought skin becomes AktifChar 1.
        Assert.Equal(50, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("AktifChar"));
        Assert.NotNull(At("Shop/ShopPage1/Skins/Skin1/SelectedShop(Clone)"));
        // Skin0 is owned from the start, so clicking it selects it again without a purchase.
        Run("click Shop/ShopPage1/Skins/Skin0");
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("AktifChar"));
        Run("click Shop/Tab4", "wait 0.1");
        Assert.True(Active("Shop/ShopPage4") && !Active("Shop/ShopPage1"));
        // Switching tabs sets the old tab's out flag.
        Assert.True(At("Shop/Tab1").GetComponent<Animator>().GetBool("out"));
        // The Halloween theme stays hidden until Char3SatinAlindi is set, as the next test shows.
        Assert.False(Active("Shop/ShopPage4/Themes/halloweentheme"));
        Run("click Back", "wait 0.1");
        Assert.Equal("Sahne", Engine.loadedLevel);
    }

    [Fact]
    public void TheHalloweenThemeIsSoldOnceSkinThreeIsOwned()
    {
        EncryptedPlayerPrefs.SetInt("Char3SatinAlindi", 1);
        OpenShop();
        Assert.Equal("PURCHASED", TextAt("Shop/ShopPage1/Skins/Skin3/_fiyat"));
        Run("click Shop/Tab4", "wait 0.1");
        Assert.True(Active("Shop/ShopPage4/Themes/halloweentheme"));
    }

    [Fact]
    public void TimeIsBoughtWithMoneyAndBitcoinInSteps()
    {
        OpenShop();
        Run("click Shop/Tab2", "wait 0.1");
        GameManager._Para = 5000000;
        GameManager._Crystal = 2000;
        // At exactly 5000000 the buy is refused, and 5000001 succeeds and leaves 1. Cash must be
        // greater than the price, and 1500 bitcoin is taken as well.
        Run("click Shop/ShopPage2/TimePack/Buy");
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("ZmnTommy"));
        GameManager._Para = 5000001;
        Run("click Shop/ShopPage2/TimePack/Buy");
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("ZmnTommy"));
        Assert.Equal("2x", TextAt("Shop/ShopPage2/TimePack/GunxDays"));
        Assert.Equal((1d, 500), (GameManager._Para, GameManager._Crystal));

        // 1800 is exactly the four upgrade steps together: 100 + 200 + 500 + 1000.
        GameManager._Crystal = 1800;
        Run("click Shop/ShopPage2/GunUpgrade/Open", "wait 0.1");
        // Each pair is the bitcoin a click takes and the price shown afterwards. The label shows
        // the next step's price, and MAX after the last step.
        foreach (var (paid, shown) in new[] { (100, "200 Btc"), (200, "500 Btc"), (500, "1000 Btc"), (1000, "MAX") })
        {
            int before = GameManager._Crystal;
            Run("click Shop/ShopPage2/GunUpgrade/OpenUpg/Upgrade");
            Assert.Equal(paid, before - GameManager._Crystal);
            Assert.Equal(shown, TextAt("Shop/ShopPage2/GunUpgrade/_fiyat"));
        }
        Assert.Equal("4x", TextAt("Shop/ShopPage2/GunUpgrade/_gunX"));
        // One bought time pack plus three upgrade steps leave ZmnTommy at 4 and the label at 4x.
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("ZmnTommy"));
    }

    [Fact]
    public void TheMailBoosterCostsBitcoinByLevel()
    {
        OpenShop();
        Run("click Shop/Tab3", "wait 0.1");
        Assert.Equal("150 btc", TextAt("Shop/ShopPage3/MailBooster/fiyatbtc"));
        GameManager._Crystal = 149;
        Run("click Shop/ShopPage3/MailBooster/Buy");
        Assert.False(GunveSaat.MailBoosterActive);
        // Unlike the time pack, an amount equal to the 150 price is enough here, leaving 0.
        GameManager._Crystal = 150;
        Run("click Shop/ShopPage3/MailBooster/Buy");
        Assert.True(GunveSaat.MailBoosterActive);
        Assert.Equal(0, GameManager._Crystal);
        Assert.False(Active("Shop/ShopPage3/MailBooster"));
    }

    /// <summary>
    /// The clicks come first, then a short wait, then one last click, so a call with 0 makes a
    /// single click.
    /// </summary>
    static void FillJailBar(int clicks)
    {
        for (int i = 0; i < clicks; i++) Run("click Jail/Click");
        Run("wait 0.1", "click Jail/Click");
    }

    [Fact]
    public void TheJailBarFillsWithClicksAndTheContractFreesThePlayer()
    {
        StartGame();
        GameManager._Level = 2;
        EncryptedPlayerPrefs.SetInt("Level", 2);
        // Level 2 is written both to the static and to the save before Jail loads.
        Run("load Jail", "wait 0.3");
        Assert.Null(GameObject.Find("TopCanvasStatic"));
        Assert.Equal(100, At("Jail/JailSlider").GetComponent<Slider>().maxValue);
        Assert.True(At("Jail/_player/Body").GetComponent<Animator>().GetBool("Hapishane"));
        Run("wait 2");
        // After 2 seconds the bar stands at 2 with no clicks.
        Assert.Equal(2, At("Jail/JailSlider").GetComponent<Slider>().value);
        FillJailBar(4);
        Assert.False(Active("Jail/_contract"));
        // Four clicks plus one final click do not show the contract, and the single extra click
        // does.
        FillJailBar(0);
        Assert.True(Active("Jail/_contract"));
        Run("click Jail/_contract/Accept", "wait 0.1");
        Assert.Equal("Sahne", Engine.loadedLevel);
        // Accepting the contract returns to Sahne and saves HackStat as 3.
        Assert.Equal(3, EncryptedPlayerPrefs.GetInt("HackStat"));
    }

    [Fact]
    public void RefusingTheContractEmptiesTheBarAndASecondFullBarFreesThePlayer()
    {
        StartGame();
        Run("load Jail", "wait 0.1");
        FillJailBar(3);
        // Refusing keeps inJail at 1 and empties the bar. Filling it again then frees the player
        // without any contract step.
        Run("click Jail/_contract/Disaggre", "wait 0.1");
        Assert.False(Active("Jail/_contract"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("inJail"));
        Assert.Equal(0, At("Jail/JailSlider").GetComponent<Slider>().value);
        FillJailBar(3);
        Run("wait 0.1");
        Assert.Equal("Sahne", Engine.loadedLevel);
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("inJail"));
    }
}
