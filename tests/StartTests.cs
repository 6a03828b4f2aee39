/*
 * Checks a new save's start and its return on the next start, and that the save file hides keys
 * and values. Values are read back through EncryptedPlayerPrefs and compared with the raw file.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void NewSaveOpensSahneAndTheNextStartKeepsIt()
    {
        StartGame();
        Assert.Equal("Sahne", Engine.loadedLevel);
        Assert.Equal("$1.000", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal("1 LEVEL", TextAt("TopCanvasStatic/LevelText"));
        Assert.Equal(3, Emailinbox.isSayisi);
        Assert.Equal(550, GameManager._MaxExp);
        int id = EncryptedPlayerPrefs.GetInt("PlayerUniqueid");
        Assert.NotEqual(0, id);
        // Buying a machine costs 500, so the next start shows $500 and keeps the same nonzero id.
        Run("click BitcoinRoom/Buy", "quit");

        Restart();
        StartGame();
        Assert.Equal("$500", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal(id, EncryptedPlayerPrefs.GetInt("PlayerUniqueid"));
    }

    [Fact]
    public void TheSaveHidesItsKeysAndValuesAndAnAlteredValueReadsAsNothing()
    {
        StartGame();
        Run("quit");
        string[] before = File.ReadAllLines(save);
        EncryptedPlayerPrefs.SetInt("Level", 12);
        PlayerPrefs.Save();
        // Single demands that setting Level changes exactly one line of the file.
        string level = File.ReadAllLines(save).Except(before).Single();
        Assert.DoesNotContain("Level", File.ReadAllText(save));
        Assert.DoesNotContain("YeniPara", File.ReadAllText(save));
        // Only the last six characters of that line are replaced. The altered Level reads as 0,
        // while cash still reads as 1.000.
        File.WriteAllText(save, File.ReadAllText(save).Replace(level, level.Substring(0, level.Length - 6) + "AAAA=="));
        PlayerPrefs.path = save;
        Restart();
        StartGame();
        Assert.Equal("0 LEVEL", TextAt("TopCanvasStatic/LevelText"));
        Assert.Equal("$1.000", TextAt("TopCanvasStatic/_Cash"));
    }
}
