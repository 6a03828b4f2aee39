// The Player example: does the part of Unity's player that the game's scripts need here. It registers the
// scene builders, loads "Loading" (or the scene named on the command line), then reads typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Setup has to run before the first LoadScene, because scene names resolve only after
    /// Scenes.Register has added them; with no argument the player starts in "Loading". Lines are
    /// read until input ends, when ReadLine gives null and Quit is called here, or until a command
    /// returns false, by which point Command has already called Quit itself.
    /// </summary>
    public static void Main(string[] args)
    {
        Setup();
        Engine.LoadScene(args.Length > 0 ? args[0] : "Loading");
        string line;
        while ((line = Console.ReadLine()) != null)
            if (!Command(line)) return;
        Engine.Quit();
    }

    /// <summary>The scenes registered; without an http_proxy setting no outside host can be reached.</summary>
    public static void Setup()
    {
        // Both the current thread and threads created later use the invariant culture, so the
        // int.Parse of "pick" and the "0.##" slider text in Show use '.' decimals whatever the
        // machine's locale.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Scenes.Register();
        // Only the variable's presence counts: a set but empty http_proxy still gives
        // ReachableViaLocalAreaNetwork.
        Application.internetReachability = Environment.GetEnvironmentVariable("http_proxy") == null
            ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>Carries out one typed command; false on quit.</summary>
    public static bool Command(string line)
    {
        // At most three words: the third keeps the rest of the line with its spaces, so "type NAME
        // Big Corp" sets the text to "Big Corp".
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string verb = words[0], path = words.Length > 1 ? words[1] : null;
        GameObject target = path == null ? null : Engine.Find(path);
        // For "load" and "wait" the second word is a scene name or a number, not an object path,
        // so a failed lookup is reported only for the other verbs.
        if (path != null && target == null && verb != "load" && verb != "wait")
        {
            Console.WriteLine("nothing at " + path);
            return true;
        }
        switch (verb)
        {
            case "wait":
                Engine.Run(float.Parse(path, CultureInfo.InvariantCulture));
                break;
            case "click":
                Use<Button>(target, b => b.Press());
                break;
            case "toggle":
                // Nothing happens, and nothing is printed, when the toggle is inactive, disabled
                // or not interactable.
                Use<Toggle>(target, t => { if (t.isActiveAndEnabled && t.interactable) t.isOn = !t.isOn; });
                break;
            case "pick":
                // Needs the third word: "pick Menu 2" sets the dropdown's value to 2.
                Use<Dropdown>(target, d => d.value = int.Parse(words[2]));
                break;
            case "type":
                // With no third word the field is cleared to an empty string.
                Use<InputField>(target, f => f.text = words.Length > 2 ? words[2] : "");
                break;
            case "show":
                // Without a path, every root is printed with its whole subtree.
                foreach (GameObject root in target != null ? new[] { target } : Engine.Roots) Show(root.transform, "");
                break;
            case "load":
                Application.LoadLevel(path);
                Engine.Frame();
                break;
            case "quit":
                Engine.Quit();
                return false;
            default:
                Console.WriteLine("commands: wait SECONDS, click PATH, toggle PATH, pick PATH N, type PATH TEXT, show [PATH], load SCENE, quit");
                break;
        }
        return true;
    }

    /// <summary>
    /// Prints "no T at NAME" instead of running the action when the object lacks that component.
    /// </summary>
    static void Use<T>(GameObject target, Action<T> action) where T : Component
    {
        T c = target.GetComponent<T>();
        if (c == null) Console.WriteLine("no " + typeof(T).Name + " at " + target.name);
        else action(c);
    }

    /// <summary>
    /// Prints one line per object and indents each level by two more spaces. "(inactive)" follows
    /// the object's own activeSelf flag, so children of an inactive parent are not marked. A slider
    /// at 2.5 of 10 shows " slider 2.5/10", because "0.##" drops trailing zeros.
    /// </summary>
    static void Show(Transform t, string indent)
    {
        GameObject go = t.gameObject;
        string state = string.Concat(go.GetComponent<Text>() is Text x ? " \"" + x.text + "\"" : "",
            go.GetComponent<Slider>() is Slider s ? " slider " + s.value.ToString("0.##") + "/" + s.maxValue.ToString("0.##") : "",
            go.GetComponent<Toggle>() is Toggle g ? (g.isOn ? " [on]" : " [off]") : "",
            go.GetComponent<Button>() is Button b ? (b.interactable ? " (button)" : " (button, not interactable)") : "",
            go.GetComponent<InputField>() is InputField f ? " input \"" + f.text + "\"" : "",
            go.GetComponent<Dropdown>() is Dropdown d ? " option " + d.value : "");
        Console.WriteLine(indent + go.name + (go.activeSelf ? "" : " (inactive)") + state);
        foreach (Transform child in t) Show(child, indent + "  ");
    }
}
