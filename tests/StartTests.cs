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
        Run("click BitcoinRoom/Buy", "quit");

        Restart();
        StartGame();
        Assert.Equal("$500", TextAt("TopCanvasStatic/_Cash"));
        Assert.Equal(id, EncryptedPlayerPrefs.GetInt("PlayerUniqueid"));
    }
}
