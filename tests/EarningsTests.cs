/*
 * Checks the game's earnings, prices, unlock timers, rewards, cheat flag and UI toggles end to
 * end. Values are seeded into EncryptedPlayerPrefs before StartGame, and play is driven by
 * "click", "toggle" and "wait" steps passed to Run. Results are read back from GameManager and
 * other statics, from stored prefs, and from the text or active state of objects looked up by a
 * '/'-separated path. Restart followed by StartGame checks what a fresh launch makes of the values
 * stored so far.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EarningsTests : GameTest
{
    [Fact]
    public void BuyingAMachineCostsItsPriceAndPaysFiftyBitcoinEachNewDay()
    {
        StartGame();
        Run("wait 1");
        Assert.False(Active("BitcoinRoom/UpgradeButton"));
        // After the purchase, the price of the next machine must read "1.000", with a dot grouping
        // the thousands, and reputation and alinacakCoupon must both reach 150.
        Run("click BitcoinRoom/Buy", "wait 0.1");
        Assert.Equal(500, GameManager._Para);
        Assert.Equal("1.000", TextAt("BitcoinRoom/Buy/_fiyat"));
        Assert.Equal("50", TextAt("BitcoinRoom/Buy/_dailyearn"));
        Assert.Equal(150, GameManager._Reputation);
        Assert.Equal(150, CouponShopUi.alinacakCoupon);
        Assert.True(Active("BitcoinRoom/UpgradeButton"));
        Assert.True(Active("BitcoinRoom/Makineler/Machine1"));
        // The waits now add up to 58.6 s (1 + 0.1 + 57.5) with no Bitcoin paid yet. One more
        // second must bring exactly 50, which is also saved under CRYSTAL.
        Run("wait 57.5");
        Assert.Equal(0, GameManager._Crystal);
        Run("wait 1");
        Assert.Equal(50, GameManager._Crystal);
        Assert.Equal(50, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.Equal("Bitcoin collected", TextAt("infoManager/_infobox/_infotext"));
        // The mining bar's counter only shows the collected 50 after a further 1.5 s.
        Run("wait 1.5");
        Assert.Equal("50", TextAt("BitcoinRoom/MiningBar/_Bitcoin"));
    }

    [Fact]
    public void TooLittleMoneyOrSevenMachinesLockTheBuyButton()
    {
        StartGame();
        GameManager._Para = 499;
        // At 499, one short of the 500 the buy takes below, the click is refused: the _warning
        // sound plays and the button stops being interactable. After a 0.1 s wait with exactly
        // 500, the click is accepted again and leaves 0.
        Run("click BitcoinRoom/Buy");
        Assert.False(At("BitcoinRoom/Buy").GetComponent<Button>().interactable);
        Assert.Equal("_warning", SoundManager.instance.efxSource.clip.name);
        Assert.Equal(499, GameManager._Para);
        GameManager._Para = 500;
        Run("wait 0.1", "click BitcoinRoom/Buy");
        Assert.Equal(0, GameManager._Para);

        // With seven machines stored, a fresh launch shows the price as 25.000 and the daily
        // earnings as 350 (7 × 50), and the button stays locked.
        EncryptedPlayerPrefs.SetInt("MiningMachine", 7);
        Restart();
        StartGame();
        Assert.Equal("25.000", TextAt("BitcoinRoom/Buy/_fiyat"));
        Assert.Equal("350", TextAt("BitcoinRoom/Buy/_dailyearn"));
        Assert.False(At("BitcoinRoom/Buy").GetComponent<Button>().interactable);
    }

    [Fact]
    public void AnUpgradeAddsTenPercentToTheDailyBitcoin()
    {
        EncryptedPlayerPrefs.SetInt("MiningMachine", 1);
        StartGame();
        Run("wait 1");
        GameManager._Crystal = 349;
        // 349 is one short of the 350 upgrade cost, so MakineXi stays 0. With 400, the upgrade
        // takes 350, leaving 50, and lifts the single machine's daily 50 by 10 % to 55.
        Run("click BitcoinRoom/UpgradeButton", "wait 0.1", "click BitcoinRoom/UpgradePage/Upgrade");
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("MakineXi"));
        GameManager._Crystal = 400;
        Run("click BitcoinRoom/UpgradePage/Upgrade");
        Assert.Equal(10, EncryptedPlayerPrefs.GetInt("MakineXi"));
        Assert.Equal(50, GameManager._Crystal);
        Assert.Equal("%20", TextAt("BitcoinRoom/UpgradePage/kacx"));
        Assert.Equal("350 BTC", TextAt("BitcoinRoom/UpgradePage/BtcText"));
        Assert.Equal("55", TextAt("BitcoinRoom/UpgradePage/gunlukaktifkazanc"));
        // 58.5 s more, 59.5 s in all after StartGame, adds one day's 55 to the 50 left, giving
        // 105.
        Run("wait 58.5");
        Assert.Equal(105, GameManager._Crystal);
    }

    [Fact]
    public void InvestmentsAndValleyBuildingsPayAtEachNewDay()
    {
        EncryptedPlayerPrefs.SetInt("invest1bool", 1);
        EncryptedPlayerPrefs.SetInt("invest1upgrade", 2);
        EncryptedPlayerPrefs.SetInt("BuildCheck0", 1);
        EncryptedPlayerPrefs.SetInt("GunlukSliconKazanc0", 1000);
        EncryptedPlayerPrefs.SetInt("MarketSiliconUpgrade", 2);
        EncryptedPlayerPrefs.SetInt("AcilanToplaminvest", 3);
        EncryptedPlayerPrefs.SetInt("AcilanToplamOfis", 2);
        EncryptedPlayerPrefs.SetInt("investCouponYuzde", 10);
        // The three stored amounts of 100, 200 and 300 sum to the 600 expected from
        // OfflineinvestEarnings.TotalYatirimEarnings.
        for (int i = 1; i <= 3; i++) EncryptedPlayerPrefs.SetString("investKazanclariNum" + i, (100 * i).ToString());
        StartGame();
        Run("wait 1");
        Assert.True(Active("Invest/Packages/invs3"));
        Assert.False(Active("Invest/Packages/invs4"));
        Assert.Equal(4, At("Invest/YatirimKazanc").transform.childCount);
        Assert.Equal(3, At("Invest/OfisKazanc").transform.childCount);
        Assert.Equal(600, OfflineinvestEarnings.TotalYatirimEarnings);
        double para = GameManager._Para;
        Run("wait 58.5");
        // At the day change, invest1cash must reach 2400 and be saved under invest1cashtopla, and
        // _Para must rise by exactly 1060 + 660 = 1720 over the value read before the wait.
        Assert.Equal(2400, investSystem.invest1cash);
        Assert.Equal(2400, EncryptedPlayerPrefs.GetInt("invest1cashtopla"));
        Assert.Equal(para + 1060 + 660, GameManager._Para);
        Assert.Equal("You earn $1.000", TextAt("infoManager/_infobox/_infotext"));
        // A further 60 s must leave the info box text as it was.
        Run("wait 60");
        Assert.Equal("You earn $1.000", TextAt("infoManager/_infobox/_infotext"));
    }

    [Fact]
    public void TheLockedFreelancerSlotCountsDownAndOpensForBitcoinOrAfterTwoHours()
    {
        StartGame();
        // A fresh slot starts just under two hours and asks 11999 BTC. 11000 is not enough, while
        // 13000 opens the slot and leaves 13000 − 11999 = 1001 stored under CRYSTAL; the slot
        // stays open after a restart.
        Assert.StartsWith("01:59:5", TextAt("LockedFreelancer/_timer"));
        Assert.Equal("11999 BTC", TextAt("LockedFreelancer/_btcodeLang"));
        GameManager._Crystal = 11000;
        Run("click LockedFreelancer/Finnish");
        Assert.True(Active("LockedFreelancer"));
        GameManager._Crystal = 13000;
        Run("click LockedFreelancer/Finnish");
        Assert.False(Active("LockedFreelancer"));
        Assert.Equal(1001, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Restart();
        StartGame();
        Assert.False(Active("LockedFreelancer"));
    }

    [Fact]
    public void ALockedSlotSeenEarlierIsCheaperAndOneSeenTwoHoursAgoOpens()
    {
        // A first-seen time saved one hour back cuts the timer to under an hour and the price to a
        // number starting with 59. Three hours back, past the two-hour mark, the slot opens at
        // launch and FreelancerUnLocked1 is set to 1.
        EncryptedPlayerPrefs.SetString("Freelancertimesave1", DateTime.Now.AddHours(-1).ToString());
        StartGame();
        Assert.StartsWith("00:59:5", TextAt("LockedFreelancer/_timer"));
        Assert.StartsWith("59", TextAt("LockedFreelancer/_btcodeLang"));
        EncryptedPlayerPrefs.SetString("Freelancertimesave1", DateTime.Now.AddHours(-3).ToString());
        Restart();
        StartGame();
        Assert.False(Active("LockedFreelancer"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("FreelancerUnLocked1"));
    }

    [Fact]
    public void ThirtyFourTapsOnTheLlamaPayTheGift()
    {
        StartGame();
        GameManager._Level = 2;
        double para = GameManager._Para;
        // Printed returns what was logged while the steps ran, so opening the llama panel must not
        // log a NullReferenceException.
        Assert.DoesNotContain("NullReferenceException", Printed(() => Run("click Lama", "wait 0.1")));
        for (int i = 0; i < 34; i++) Run("click LamaPanel/Tap");
        Run("wait 7");
        // Close is still ignored half a second after the 7 s wait, and only works after 3 s more.
        Run("wait 0.5", "click LamaPanel/Close");
        Assert.True(Active("LamaPanel"));
        // A reward text such as "$3.500" is read as 3500 by dropping the "$" and the dots. It must
        // lie between 2000 and 6000 and equal the rise in _Para.
        long reward = long.Parse(TextAt("LamaPanel/rewardText").TrimStart('$').Replace(".", ""));
        Assert.InRange(reward, 2000, 6000);
        Assert.Equal(para + reward, GameManager._Para);
        Assert.Equal(500, GameManager._Reputation);
        Assert.Equal(200, CouponShopUi.alinacakCoupon);
        Assert.Equal("Llama gift collected", TextAt("infoManager/_infobox/_infotext"));
        Assert.Equal("YOU WON!!", TextAt("LamaPanel/_youwon"));
        // The next reward time must be saved about one hour from now.
        Assert.InRange(Convert.ToDateTime(EncryptedPlayerPrefs.GetString("NextRewardTime")), DateTime.Now.AddMinutes(59), DateTime.Now.AddHours(1));
        Run("wait 3", "click LamaPanel/Close");
        Assert.False(Active("LamaPanel"));
    }

    [Fact]
    public void ARichPlayerBeforeDayFiftyIsFlaggedForGood()
    {
        StartGame();
        // With _Para above 2000000, a reputation of exactly 100000 writes no flag, while 100001
        // writes emaGudeM = 1. After a restart, that flag shows as HackerChecker.hackTheMack.
        GameManager._Para = 2000001;
        GameManager._Reputation = 100000;
        Run("wait 0.1");
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("emaGudeM"));
        GameManager._Reputation = 100001;
        Run("wait 0.1");
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("emaGudeM"));
        Restart();
        StartGame();
        Assert.True(HackerChecker.hackTheMack);
    }

    [Fact]
    public void NoFlagFromDayFiftyOnOrAwayFromTheFirstPlace()
    {
        // With MapPlacement stored as 1, values above both limits write no flag. Setting _MapPlace
        // to 0 with DailyGun at 50 still writes none.
        EncryptedPlayerPrefs.SetInt("MapPlacement", 1);
        StartGame();
        GameManager._Para = 3000000;
        GameManager._Reputation = 200000;
        Run("wait 0.1");
        GameManager._MapPlace = 0;
        GunveSaat.DailyGun = 50;
        Run("wait 0.1");
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("emaGudeM"));
    }

    [Fact]
    public void GlitchEffectsFollowTheHack()
    {
        StartGame();
        var analog = At("MainCamera").GetComponent<AnalogGlitch>();
        // Hacked alone leaves AnalogGlitch off. Both glitch components turn on once HackUi is also
        // active, and clearing Hacked turns AnalogGlitch off again.
        GameManager.Hacked = true;
        Run("wait 0.1");
        Assert.False(analog.enabled);
        At("HackUi").SetActive(true);
        Run("wait 0.1");
        Assert.True(analog.enabled && At("MainCamera").GetComponent<DigitalGlitch>().enabled);
        GameManager.Hacked = false;
        Run("wait 0.1");
        Assert.False(analog.enabled);
    }

    [Fact]
    public void AppTogglesWriteTheChoiceAndCost()
    {
        StartGame();
        var app = At("CreateApp").GetComponent<CreateApplication>();
        // Each toggle step must set the matching choice and its cost on CreateApplication and play
        // the _choose sound.
        Run("toggle CreateApp/Platforms/iOS", "toggle CreateApp/Categories/Puzzle", "toggle CreateApp/Icons/Icon3");
        Assert.Equal(("iOS", 2000), (app.appplatform, app.PlatformMaliyet));
        Assert.Equal(("Puzzle", 300), (app.appcategory, app.CategoryMaliyet));
        Assert.Equal("App/icons/3", app.appicon);
        Assert.Equal("_choose", SoundManager.instance.efxSource.clip.name);
    }
}
