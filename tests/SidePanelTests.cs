/*
 * Tests the top bar, the SoloFan label and the day clock in Sahne, plus a Numbertester built on
 * its own with no scene. Most values are set on the statics directly, then short waits let the
 * display catch up.
 */
using UnityEngine;
using Xunit;

public class SidePanelTests : GameTest
{
    [Fact]
    public void SidePanelRedrawsMoneyWithinAFrameOrTwoAndSavesTheHour()
    {
        StartGame();
        GameManager._Para = 1234567;
        GameManager._Crystal = 12345;
        GameManager._Reputation = 98765;
        // Cash, fans and SoloFan are redrawn within 0.4 seconds, but the bitcoin label needs a
        // second 0.4.
        Run("wait 0.4");
        Assert.Equal("$1.234 Million", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal("98.765", TextAt("TopCanvasStatic/_fan"));
        Assert.Equal("1.234 M", TextAt("SoloFan/_para"));
        Run("wait 0.4");
        Assert.Equal("12.345", TextAt("TopCanvasStatic/_BTC"));
        Assert.Equal("0 /DAY", TextAt("TopCanvasStatic/_gun"));
        Run("wait 5");
        // About five seconds in, the clock has saved an hour of 4 to 6.
        Assert.InRange(EncryptedPlayerPrefs.GetInt("SaatKac"), 4, 6);
        Run("click TopCanvasStatic/Shop", "wait 0.1");
        Assert.Equal("eShop", Engine.loadedLevel);
    }

    [Fact]
    public void TheNumberTesterShowsANeverSavedNumberAsZero()
    {
        // Numbertester gets a Text on its own object and a second Text for _converted, then runs
        // with no scene loaded.
        var tester = new GameObject("Tester", typeof(UnityEngine.UI.Text), typeof(Numbertester)).GetComponent<Numbertester>();
        tester._converted = new GameObject("Converted", typeof(UnityEngine.UI.Text)).GetComponent<UnityEngine.UI.Text>();
        Assert.DoesNotContain("Exception", Printed(() => Run("wait 0.1")));
        Assert.Equal("0 B", TextAt("Tester"));
    }

    [Fact]
    public void SoloFanShortensBillionsAndTrillions()
    {
        StartGame();
        GameManager._Para = 12345678901;
        Run("wait 0.1");
        // 12345678901 shows as 12.3 B and 1234567890123 as 1.23 T, three figures each.
        Assert.Equal("12.3 B", TextAt("SoloFan/_para"));
        GameManager._Para = 1234567890123;
        Run("wait 0.1");
        Assert.Equal("1.23 T", TextAt("SoloFan/_para"));
        Run("wait 0.3");
        Assert.Equal("$1.234 Trillion", TextAt("TopCanvasStatic/_Cash"));
    }

    [Fact]
    public void ADayLastsSixtySecondsAndTheClockSavesIt()
    {
        StartGame();
        Assert.InRange(GunveSaat.saat, 0.5f, 1.5f);
        Assert.Equal("", EncryptedPlayerPrefs.GetString("timesaved"));
        Run("wait 1.6");
        // timesaved starts empty and holds a recent time after about 1.6 seconds.
        Assert.True((DateTime.UtcNow - Convert.ToDateTime(EncryptedPlayerPrefs.GetString("timesaved"))).TotalSeconds < 5);
        Run("wait 56");
        // The day turns between 57.6 and 59.1 seconds after the start, which fits a sixty-second
        // day.
        Assert.Equal(0, GunveSaat.DailyGun);
        Run("wait 1.5");
        Assert.Equal(1, GunveSaat.DailyGun);
        Assert.Equal(1, EncryptedPlayerPrefs.GetInt("KacinciGun"));
        Assert.Equal("1 /DAY", TextAt("TopCanvasStatic/_gun"));
    }

    [Fact]
    public void BoughtTimeSpeedMakesTheDayShorter()
    {
        EncryptedPlayerPrefs.SetInt("ZmnTommy", 3);
        StartGame();
        float start = GunveSaat.saat;
        Run("wait 1");
        // With ZmnTommy 3 the clock advances about 4 in one second, against roughly 1 on a new
        // save.
        Assert.Equal(4f, GunveSaat.saat - start, 1);
    }
}
