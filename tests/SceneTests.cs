/*
 * Drives whole scenes through Program commands and checks what the save and the game's statics
 * make them show: carrying an old plain save over, naming and language, settings, themes, the
 * guide, reset, the map, the mail header and skills. Most tests write keys before StartGame so
 * that Sahne's first frames read them. Some then call Restart and StartGame again to show that a
 * value lives on in the save, not only in the statics.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests : GameTest
{
    [Fact]
    public void AnOldPlainSaveIsCarriedOverOnce()
    {
        // These are written through plain PlayerPrefs, the form an older save had. The flag is
        // OyunailkGiris, not the OyunailkGirismi that PlayedSave sets.
        PlayerPrefs.SetInt("OyunailkGiris", 1);
        PlayerPrefs.SetInt("Level", 7);
        PlayerPrefs.SetInt("PARA", 700);
        PlayerPrefs.SetInt("CRYSTAL", 30);
        PlayerPrefs.SetString("PlayerName", "Old");
        StartGame();
        // The carried cash is double the old 700, while level, crystal and name keep their values.
        Assert.Equal(1400, EncryptedPlayerPrefs.GetInt("PARA"));
        // The cash label is redrawn a little later than the save, so the test waits before reading
        // it.
        Run("wait 0.3");
        Assert.Equal("$1.400", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal(7, EncryptedPlayerPrefs.GetInt("Level"));
        Assert.Equal(30, GameManager._Crystal);
        Assert.Equal("Old", EncryptedPlayerPrefs.GetString("PlayerName"));
        Assert.True(Active("Guncelleme/_guncellemeui"));
        // The old save already has a name, so the name prompt stays hidden while the update panel
        // shows.
        Assert.False(At("TopCanvasStatic/_nameGetArea").activeSelf);
        Run("click Guncelleme/_guncellemeui/ButtonOkay");
        Assert.False(Active("Guncelleme/_guncellemeui"));
        // After Restart the update panel stays closed and cash is still 1.400, not doubled again,
        // so the carry-over happens only once.
        Restart();
        StartGame();
        Assert.False(Active("Guncelleme/_guncellemeui"));
        Assert.Equal("7 LEVEL", TextAt("TopCanvasStatic/LevelText"));
        Assert.Equal("$1.400", TextAt("TopCanvasStatic/_Cash"));
    }

    [Fact]
    public void ThePlayerNamesThemselvesAndPicksALanguage()
    {
        StartGame();
        const string area = "TopCanvasStatic/_nameGetArea/NameSetting/";
        // Two letters are typed, and the set-name button must stay disabled until a third letter
        // follows.
        Run("click TopCanvasStatic/_name", "type " + area + "_field Ad", "wait 0.1");
        Assert.True(Active(area + "_field"));
        Assert.False(At(area + "_setname").GetComponent<Button>().interactable);
        Run("type " + area + "_field Ada", "wait 0.1", "pick " + area + "_language 3");
        // The dropdown index 3 is saved as Dilimiz 4, one higher, and it picks the Spanish labels
        // checked below.
        Assert.Equal(4, EncryptedPlayerPrefs.GetInt("Dilimiz"));
        Run("click " + area + "_setname", "wait 0.1");
        Assert.Equal("Ada", EncryptedPlayerPrefs.GetString("PlayerName"));
        // isim_Girilmismi marks the name as given, and the name area closes.
        Assert.Equal(1, GameManager.isim_Girilmismi);
        Assert.False(Active("TopCanvasStatic/_nameGetArea"));
        Assert.Equal("Ada", TextAt("TopCanvasStatic/_name"));
        Assert.Equal("Casa", TextAt("Map/MapUiLang/_home"));
        Assert.Equal("1 NIVEL", TextAt("TopCanvasStatic/LevelText"));
    }

    [Fact]
    public void SettingsAreSavedAndTakeEffect()
    {
        StartGame();
        var sound = SoundManager.instance;
        Assert.True(sound.musicSource.isPlaying);
        // Each toggle stores 1 under its key, and the three keys are checked together as one
        // tuple.
        Run("toggle Settings/music", "toggle Settings/effx", "toggle Settings/infobox");
        Assert.Equal((1, 1, 1), (EncryptedPlayerPrefs.GetInt("Music"), EncryptedPlayerPrefs.GetInt("Eff"), EncryptedPlayerPrefs.GetInt("infover")));
        Assert.False(sound.musicSource.isPlaying);
        Run("click Guide/Panels/Guide1/Next");
        // With effects off, clicking Next must not start the effects source.
        Assert.False(sound.efxSource.isPlaying);
        // With the infobox off, a notice call leaves the box hidden.
        infoManager.information(7);
        Assert.False(Active("infoManager/_infobox"));
        Restart();
        StartGame();
        // After Restart all three settings are read back from the save, so music stays silent and
        // the infobox toggle is off.
        Assert.False(SoundManager.instance.musicSource.isPlaying);
        Assert.False(At("Settings/infobox").GetComponent<Toggle>().isOn);

        Run("pick Settings/_language 2", "wait 0.1");
        // Dropdown index 2 selects LangTR, again one below its Dilimiz value.
        Assert.IsType<LangTR>(Lang.Get);
        // ReSahne reloads the scene, and the labels then come up in Turkish.
        Run("click Settings/ReSahne", "wait 0.1");
        Assert.Equal("Dil", TextAt("Settings/Labels/languages").Substring(0, 3));
        Assert.Equal("0 /GÜN", TextAt("TopCanvasStatic/_gun"));
        // Rate Us only prints the store link here, so the output is captured to check it.
        Assert.Contains("market://details?id=", Printed(() => Run("click Settings/RateUs")));
    }

    [Fact]
    public void EveryLabelShowsTheChosenLanguage()
    {
        Lang[] langs = { new LangEN(), new LangRU(), new LangTR(), new LangSP() };
        // Dilimiz n selects langs[n - 1]. Each pass restarts on the same file and overwrites the
        // keys so that the start goes straight to Sahne in that language.
        for (int n = 1; n <= 4; n++)
        {
            Lang lang = langs[n - 1];
            Restart();
            EncryptedPlayerPrefs.SetInt("OyunailkGirismi", 1);
            EncryptedPlayerPrefs.SetInt("Level", 1);
            EncryptedPlayerPrefs.SetString("YeniPara", "0");
            EncryptedPlayerPrefs.SetInt("EskiParaYeniPara", 1);
            EncryptedPlayerPrefs.SetInt("Dilimiz", n);
            EncryptedPlayerPrefs.SetInt("MiningMachine", 1);
            StartGame();
            // These clicks open the upgrade page, the Lama panel and the reset confirmation, so
            // that their labels exist and can be read.
            Run("click BitcoinRoom/UpgradeButton", "click Lama", "click Settings/Reset/AreYouSure", "wait 0.1");
            infoManager.information(18);
            var expected = new Dictionary<string, string>
            {
                ["Map/MapUiLang/_club"] = lang.ClubMap, ["BitcoinRoom/MiningLanguage/dailyrev"] = lang.DailyRevenueText,
                ["GuidesTop/Guide8/Text"] = lang.Guide8, ["Guide/Education"] = lang.Guide1, ["Settings/Labels/music"] = lang.MusicText,
                ["Map/Coupons/_couponstitle"] = lang.CouponsMap, ["Map/BaloonGuide/_btntextgo"] = lang.Balonguidebtntext,
                ["BitcoinRoom/UpgradePage/subtitle"] = lang.UpgradeMoreDaily, ["Settings/Reset/_areusure"] = lang.ResetALL,
                ["LamaPanel/_birsaatsonra"] = lang.Lamabirsaatsonra, ["TopCanvasStatic/_gun"] = "0 /" + lang.Daystext,
                ["TopCanvasStatic/LevelText"] = "1 " + lang.Leveltext, ["infoManager/_infobox/_infotext"] = lang.Bildirim18,
            };
            foreach (var pair in expected) Assert.Equal(pair.Value, TextAt(pair.Key));
        }
        // The four languages differ in these three strings, so a label showing the wrong language
        // cannot pass by matching text.
        Assert.Equal(4, langs.Select(l => l.Daystext + l.Bildirim7 + l.HomeMap).Distinct().Count());
    }

    [Fact]
    public void ThemesSceneryAndTheMusicBoxFollowTheSave()
    {
        // GameTheme 1 selects the Halloween room.
        EncryptedPlayerPrefs.SetInt("GameTheme", 1);
        StartGame();
        Assert.False(Active("Room/BasicTheme"));
        Assert.True(Active("Room/HallowenTheme"));
        // The _supurge object is still hidden at 39 seconds and shows by 41.
        Run("wait 39");
        Assert.False(Active("Room/HallowenTheme/Halloween/_supurge"));
        Run("wait 2");
        Assert.True(Active("Room/HallowenTheme/Halloween/_supurge"));
        // Setting isAlindimi hides _supurge within 12 seconds and shows _kazan.
        GameManager.isAlindimi = true;
        Run("wait 12");
        Assert.False(Active("Room/HallowenTheme/Halloween/_supurge"));
        Assert.True(Active("Room/HallowenTheme/Halloween/_kazan"));
        var particles = At("Room/Particles").GetComponent<ParticleSystem>();
        // With BackgroundAktif.Aktif set, the room's particles stop emitting within a frame or so.
        BackgroundAktif.Aktif = true;
        Run("wait 0.1");
        Assert.False(particles.emission.enabled);

        // The key is written before Restart because Restart keeps the save file and only resets
        // the statics.
        EncryptedPlayerPrefs.SetInt("GameTheme", 0);
        Restart();
        StartGame();
        Assert.True(Active("Room/BasicTheme/MusicBox/_guidemusic"));
        Assert.False(Active("Room/ChristmasTheme"));
        // Opening the music box once hides its guide from the next start on.
        Run("click Room/BasicTheme/MusicBox/OpenMusicBox");
        Assert.True(Active("Room/BasicTheme/MusicBox/_musicboxUi"));
        Restart();
        StartGame();
        Assert.False(Active("Room/BasicTheme/MusicBox/_guidemusic"));
    }

    [Fact]
    public void TheGuideWalksItsStepsUntilFinished()
    {
        StartGame();
        Assert.True(Active("Guide/Panels/Guide1"));
        Run("click Guide/Panels/Guide1/Next", "wait 0.1");
        Assert.False(Active("Guide/Panels/Guide1"));
        Assert.True(Active("Guide/Panels/Guide2"));
        // Setting GuideNum jumps straight to step 9, and the top guide shows Guide9 in place of
        // Guide8.
        GuideCreator.GuideNum = 9;
        Run("wait 0.1");
        Assert.True(Active("GuidesTop/Guide9"));
        Assert.False(Active("GuidesTop/Guide8"));
        // bulunannokta 9 lets the Finnish button end the guide, and the guide stays off after a
        // restart.
        GuidesScript.bulunannokta = 9;
        Run("wait 0.1", "click Guide/Panels/Guide9/Finnish");
        Assert.False(Active("Guide"));
        Restart();
        StartGame();
        Assert.False(Active("Guide"));
    }

    [Fact]
    public void ResetKeepsSkinsThemeAndBitcoinOnly()
    {
        StartGame();
        EncryptedPlayerPrefs.SetInt("Char1SatinAlindi", 1);
        EncryptedPlayerPrefs.SetInt("GameTheme", 2);
        GameManager._Crystal = 40;
        GameManager._Para = 5000;
        Run("click Settings/Reset/AreYouSure");
        Assert.True(Active("Settings/Reset/areusure"));
        // No closes the question and changes nothing.
        Run("click Settings/Reset/areusure/No");
        Assert.False(Active("Settings/Reset/areusure"));
        // Yes goes to StartOver, then to Loading after about 4 seconds, then to Sahne about 6
        // seconds later.
        Run("click Settings/Reset/AreYouSure", "click Settings/Reset/areusure/Yes", "wait 2");
        Assert.Equal("StartOver", Engine.loadedLevel);
        Run("wait 4");
        Assert.Equal("Loading", Engine.loadedLevel);
        Run("wait 6");
        Assert.Equal("Sahne", Engine.loadedLevel);
        // Cash falls back to the new-save 1000, while the 40 bitcoin, the bought skin and theme 2
        // (the Christmas room) are kept. The guide starts again from step 1.
        Assert.Equal("$1.000", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal("40", TextAt("TopCanvasStatic/_BTC"));
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("Char1SatinAlindi"));
        Assert.True(Active("Room/ChristmasTheme"));
        Assert.True(Active("Guide/Panels/Guide1"));
    }

    [Fact]
    public void TheMapOpensThePinAfterThePlayersPlace()
    {
        // MapPlacement 3 opens pin 4 only: pins 0 to 3 are closed and starred, pins 5 to 9 are
        // closed with no star, and the route to pin 3 is yellow.
        EncryptedPlayerPrefs.SetInt("MapPlacement", 3);
        EncryptedPlayerPrefs.SetInt("alinacakCouponSays", 1234567);
        StartGame();
        GameManager._Coupon = 5;
        Run("wait 0.1");
        bool Open(int pin) => At("Map/Pins/Pin" + pin).GetComponent<Button>().interactable;
        Assert.True(Open(4) && At("Map/Pins/Pin4/Anim").GetComponent<Animator>().enabled);
        Assert.True(Enumerable.Range(0, 4).All(i => !Open(i) && Active("Map/Pins/Pin" + i + "/Star")));
        Assert.True(Enumerable.Range(5, 5).All(i => !Open(i) && !Active("Map/Pins/Pin" + i + "/Star")));
        Assert.Equal(Color.yellow, At("Map/Pins/Pin3/Route").GetComponent<Image>().color);
        Assert.Equal("5 Cp", TextAt("Map/Coupons/_coupons"));
        // 1234567 is cut to its leading thousands and shown as 1.234 M.
        Assert.Equal("1.234 M", TextAt("Map/Coupons/_couponsBirikmisOlan"));
        Assert.True(At("Map/Coupons").GetComponent<Animator>().enabled);
        Run("click Map/Coupons/OpenPreview");
        Assert.True(Active("Map/Coupons/_preview"));
        // Opening the preview stops the coupon animation and saves CouponsFirstVisit.
        Assert.False(At("Map/Coupons").GetComponent<Animator>().enabled);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("CouponsFirstVisit"));
        Run("click Map/Pins/Pin4", "wait 0.1");
        Assert.Equal("BaloonReset", Engine.loadedLevel);
    }

    [Fact]
    public void PendingCouponsShowWithDots()
    {
        EncryptedPlayerPrefs.SetInt("alinacakCouponSays", 12345);
        StartGame();
        // Below a million the map shows the full number with a dot, but the guide label shows it
        // with no separator.
        Assert.Equal("12.345", TextAt("Map/Coupons/_couponsBirikmisOlan"));
        Assert.Equal("Accumulated Coupons: 12345", TextAt("Map/BaloonGuide/_birikenkupon"));
    }

    [Fact]
    public void TheMailHeaderShowsTheReceivedJobsPrice()
    {
        EncryptedPlayerPrefs.SetString("SonBaslik", "Logo design");
        EncryptedPlayerPrefs.SetInt("SonisParasi", 1500);
        EncryptedPlayerPrefs.SetInt("EmailAlindimi", 1);
        EncryptedPlayerPrefs.SetInt("isAlindimi", 1);
        // The output is captured so that an exception printed while Sahne starts fails the test.
        Assert.DoesNotContain("NullReferenceException", Printed(StartGame));
        Assert.Equal("Logo design", TextAt("MailHeader"));
        Assert.Equal("$1.500", TextAt("MailHeader/_Fiyat"));
        // Starting with a job received copies its price into KazanilanMailParasi.
        Assert.Equal(1500, EncryptedPlayerPrefs.GetInt("KazanilanMailParasi"));
    }

    [Fact]
    public void SkillsAreReadAgainOnReopenAndTheRobotWorksWhileBusy()
    {
        EncryptedPlayerPrefs.SetInt("GameDevSkill", 3);
        StartGame();
        Assert.Equal("3", TextAt("Skills/GameDevSkill"));
        // Turning Skills off and on makes it read GameDevSkill again, so the label shows the value
        // saved while it was off.
        At("Skills").SetActive(false);
        EncryptedPlayerPrefs.SetInt("GameDevSkill", 4);
        At("Skills").SetActive(true);
        Assert.Equal("4", TextAt("Skills/GameDevSkill"));
        var robot = At("Room/Robot").GetComponent<Animator>();
        // The robot's Working flag follows GameManager.isAlindimi within a frame or two, both
        // ways.
        GameManager.isAlindimi = true;
        Run("wait 0.1");
        Assert.True(robot.GetBool("Working"));
        GameManager.isAlindimi = false;
        Run("wait 0.1");
        Assert.False(robot.GetBool("Working"));
    }
}
