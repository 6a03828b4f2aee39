using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as the program starts: empty save in a file of its own, the game's statics as their
/// initialisers set them, the Player's scenes registered.</summary>
public abstract class GameTest
{
    /// <summary>The game's statics as the program's start left them, read before any test ran.</summary>
    static readonly List<(FieldInfo, object)> initial = typeof(GameManager).Assembly.GetTypes()
        .Where(t => (t.Namespace == null || t.Namespace == "WellaZo") && !t.ContainsGenericParameters)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToList();

    protected static readonly string save = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".txt");

    protected GameTest()
    {
        Engine.Reset();
        File.Delete(save);
        PlayerPrefs.path = save;
        Restart();
    }

    /// <summary>Ends the running game as quitting does and starts the program again on the same save.</summary>
    protected static void Restart()
    {
        Engine.Quit();
        Engine.Reset();
        foreach (var (field, value) in initial) field.SetValue(null, value);
        PlayerPrefs.path = save;
        Program.Setup();
    }

    protected static void Run(params string[] commands)
    {
        foreach (string c in commands) Program.Command(c);
    }

    /// <summary>Plays and returns what the game printed meanwhile.</summary>
    protected static string Printed(Action play)
    {
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try { play(); }
        finally { Console.SetOut(console); }
        return printed.ToString();
    }

    /// <summary>Starts the game from Loading and waits until Sahne has loaded.</summary>
    protected static void StartGame()
    {
        Engine.LoadScene("Loading");
        Run("wait 6");
    }

    protected static GameObject At(string path) => Engine.Find(path) ?? throw new Xunit.Sdk.XunitException("nothing at " + path);
    protected static bool Active(string path) => At(path).activeInHierarchy;
    protected static string TextAt(string path) => At(path).GetComponent<Text>().text;
}
