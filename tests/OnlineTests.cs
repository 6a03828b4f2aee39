/*
 * Runs the game against the stub web hosts in ServerFixture, which start once for the whole class
 * on a free loopback port and are reached through the http_proxy setting. Each test writes a
 * played save, starts the game and checks the offline earnings panels, the no-network path and the
 * leaderboard as the stubs answer them.
 */
using Microsoft.AspNetCore.Builder;
using UnityEngine;
using Xunit;

/// <summary>The game's two web hosts, stood in for by stubs/Servers on a loopback port of its own.</summary>
public sealed class ServerFixture : IDisposable
{
    /// <summary>
    /// Port 0 lets the system pick a free port, and app.Urls gives the real address once the host
    /// has started.
    /// </summary>
    readonly WebApplication app = Servers.Build(new[] { "--urls", "http://127.0.0.1:0" });

    public ServerFixture()
    {
        app.StartAsync().Wait();
        UseProxy(app.Urls.First());
    }

    public void Dispose()
    {
        // A null url removes the variable, so requests made after the fixture no longer go through
        // the stubs.
        UseProxy(null);
        app.StopAsync().Wait();
    }

    /// <summary>Points the game's web requests at the given proxy from the next request on.</summary>
    public static void UseProxy(string url)
    {
        Environment.SetEnvironmentVariable("http_proxy", url);
        WWW.ResetClient();
    }
}

public class OnlineTests : GameTest, IClassFixture<ServerFixture>
{
    /// <summary>A save that has already been played, as the game writes it.</summary>
    static void PlayedSave(int id, string name, string reputation, int saat = 1)
    {
        foreach (var key in new[] { "OyunailkGirismi", "GuncellemeProblemi2", "EskiParaYeniPara", "Level" }) EncryptedPlayerPrefs.SetInt(key, 1);
        EncryptedPlayerPrefs.SetString("YeniPara", "1000");
        EncryptedPlayerPrefs.SetString("tarlaQ", "0");
        EncryptedPlayerPrefs.SetString("KarmaRp", reputation);
        EncryptedPlayerPrefs.SetString("PlayerName", name);
        EncryptedPlayerPrefs.SetInt("PlayerUniqueid", id);
        EncryptedPlayerPrefs.SetInt("SaatKac", saat);
    }

    /// <summary>Starts a played save that owns one mining machine and was last seen two hours ago.</summary>
    static void StartOneMachineTwoHoursAway()
    {
        PlayedSave(1, "Ada", "0");
        EncryptedPlayerPrefs.SetInt("MiningMachine", 1);
        // The time is written with DateTime.ToString in the current culture, the same form
        // SidePanelTests reads back with Convert.ToDateTime.
        EncryptedPlayerPrefs.SetString("timesaved", DateTime.UtcNow.AddMinutes(-120).ToString());
        StartGame();
    }

    [Fact]
    public void OfflineMachinesEarnBitcoinForTheTimeAway()
    {
        StartOneMachineTwoHoursAway();
        Assert.True(Active("OfflineBtc/_collectarea"));
        // One machine left for 120 minutes is expected to offer 80, and collecting adds exactly
        // that to CRYSTAL.
        Assert.Equal("80btc", TextAt("OfflineBtc/_collectarea/_parasi"));
        Run("click OfflineBtc/_collectarea/Collect");
        Assert.Equal(80, EncryptedPlayerPrefs.GetInt("CRYSTAL"));
        Assert.False(Active("OfflineBtc/_collectarea"));
    }

    [Fact]
    public void WhenTheTimeServerDoesNotAnswerNoBitcoinIsOffered()
    {
        string proxy = Environment.GetEnvironmentVariable("http_proxy");
        // The stubs do not listen on this loopback port, so the time request gets no answer. The
        // earlier proxy is put back in finally so the class's other tests still reach the stubs.
        ServerFixture.UseProxy("http://127.0.0.1:9");
        try
        {
            StartOneMachineTwoHoursAway();
            Assert.False(Active("OfflineBtc/_collectarea"));
        }
        finally
        {
            ServerFixture.UseProxy(proxy);
        }
    }

    [Fact]
    public void WithoutNetworkTheOfflineBitcoinIsSkipped()
    {
        PlayedSave(1, "Ada", "0");
        // This is set before StartGame so the start already sees no network.
        Application.internetReachability = NetworkReachability.NotReachable;
        StartGame();
        Assert.False(Active("OfflineBtc/_collectarea"));
        Assert.Equal(0, EncryptedPlayerPrefs.GetInt("ZamaniAtlat"));
        Assert.True(Active("HSController/_NoConnection"));
    }

    [Fact]
    public void OfflineInvestmentsPayForUpToSixHoursAway()
    {
        PlayedSave(1, "Ada", "0", 0);
        EncryptedPlayerPrefs.SetInt("AcilanToplaminvest", 1);
        EncryptedPlayerPrefs.SetString("investKazanclariNum1", "300");
        EncryptedPlayerPrefs.SetString("timesaved", DateTime.UtcNow.AddHours(-2).ToString());
        StartGame();
        Run("wait 1");
        // The expected 36.000 is 300 times the 120 minutes away, and the 37000 after collecting is
        // the save's 1000 plus that amount.
        Assert.Equal("$36.000", TextAt("OfflineInvest/_collectarea/CollectCash(Clone)/Panel/Amount/Text"));
        Assert.Equal(120, EncryptedPlayerPrefs.GetInt("KacinciGun"));
        Run("click OfflineInvest/_collectarea/CollectCash(Clone)/Panel/Collect");
        Assert.Equal(37000, GameManager._Para);
        Assert.False(Active("OfflineInvest/_collectarea"));
        Assert.NotNull(At("GameManager/OfflineEarning(Clone)"));
    }

    [Fact]
    public void ScoresComeBackHighestFirstAndAFlaggedPlayerPostsOne()
    {
        // All three saves share one file, because Restart keeps it. PlayedSave overwrites the
        // name, id and reputation, and each StartGame posts that save's score. The last start
        // reads the list back.
        PlayedSave(1, "Ada", "2500000");
        EncryptedPlayerPrefs.SetInt("AktifChar", 2);
        StartGame();
        Restart();
        PlayedSave(2, "Bo", "300");
        StartGame();
        Restart();
        PlayedSave(3, "Cem", "900000");
        // This flag makes Cem's 900000 post as 1, which ranks him last.
        EncryptedPlayerPrefs.SetInt("emaGudeM", 1);
        StartGame();
        Restart();
        StartGame();
        string[] lines = At("Leaderboard/_content").transform.Cast<Transform>().Select(t => t.GetComponent<UnityEngine.UI.Text>().text).ToArray();
        Assert.Equal(new[] { "1. Ada  2.500*Million", "2. Bo  300", "3. Cem  1" }, lines);
        // Each entry joins the name, the shown score and a third field with |. Ada's third field
        // is 2, the AktifChar her save set.
        Assert.Equal("Ada|2.500*Million|2", HSController.Instance.onlineHighscore[0]);
    }
}
