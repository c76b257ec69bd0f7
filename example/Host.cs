// The example host: Unity's part for this game. It builds each scene's objects in code (Scenes.cs),
// loads the first, and plays it from commands read one a line, printing what the player would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives one game session from the console. Begin loads a scene and each Run applies one command.
/// Both return only what was printed meanwhile, ending with the texts and bars that changed since
/// the previous call.
/// </summary>
public class Host
{
    public const string usage =
        "commands: a line not starting with ':' is typed, one character a frame; :wait S; :click NAME; :background; :foreground; :look; :quit";

    /// <summary>
    /// Holds the texts and bars from the last report, by path; ReportChanges compares against it
    /// and then replaces it wholesale.
    /// </summary>
    readonly Dictionary<string, string> shown = new Dictionary<string, string>();

    public static int Main(string[] args)
    {
        var host = new Host();
        // With no argument the game starts at startup; an unknown scene lists the valid names and
        // exits with code 2.
        string scene = args.Length > 0 ? args[0] : "startup";
        if (!Scenes.names.Contains(scene))
        {
            Console.WriteLine("scenes: " + string.Join(", ", Scenes.names));
            return 2;
        }
        Console.WriteLine(usage);
        Console.Write(host.Begin(scene));
        // Stops at end of input or at :quit, which is compared after trimming, so surrounding
        // spaces still quit.
        for (string line; (line = Console.ReadLine()) != null && line.Trim() != ":quit";)
            Console.Write(host.Run(line));
        return 0;
    }

    /// <summary>What is on screen now: each visible text and bar by name.</summary>
    public IReadOnlyDictionary<string, string> Shown => shown;

    /// <summary>Starts the game afresh at a scene; returns what it printed.</summary>
    public string Begin(string scene) => Capture(() =>
    {
        // Numbers the game formats or parses with the current culture then read the same on every
        // machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        shown.Clear();
        Engine.Reset();
        Engine.sceneLoaded += name => Console.WriteLine("scene: " + name);
        // Registration has to come before LoadScene, since it is what registers the scene builders
        // under the names in Scenes.names.
        Scenes.Register();
        Engine.LoadScene(scene);
        Settle(1);
    });

    /// <summary>Runs one command line; returns what it printed.</summary>
    public string Run(string line) => Capture(() =>
    {
        // Splits off only the first word; typed text below uses the untrimmed line, so its spaces
        // are typed too.
        string[] words = line.Trim().Split(' ', 2);
        switch (words[0])
        {
            case ":wait":
                // Seconds become a whole number of frames, rounded to even: were frameTime 0.02,
                // :wait 1 would run 50 frames and :wait 0.01 would run none.
                Settle((int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Engine.frameTime));
                break;
            case ":click":
                // Only buttons on objects active in the hierarchy can be clicked, and the first
                // whose name matches wins; a missing name gives null, which matches no button.
                var button = Visible<Button>().FirstOrDefault(b => b.name == words.ElementAtOrDefault(1));
                if (button == null) Console.WriteLine("no visible button " + words.ElementAtOrDefault(1));
                else button.onClick.Invoke();
                Settle(1);
                break;
            case ":background":
            case ":foreground":
                // Every object gets OnApplicationPause, with true for :background and false for
                // :foreground.
                Engine.SendToAll("OnApplicationPause", words[0] == ":background");
                Settle(1);
                break;
            case ":look":
                Look();
                break;
            default:
                if (line.StartsWith(":"))
                {
                    Console.WriteLine(usage);
                    break;
                }
                foreach (char c in line)
                {
                    // A refused character ends the typing, but the extra frame below still runs.
                    if (!SoftKeyboard.Type(c))
                    {
                        Console.WriteLine("the keyboard is hidden");
                        break;
                    }
                    Settle(1);
                }
                // One frame more shows what the last key did.
                Settle(1);
                break;
        }
    });

    /// <summary>Runs frames, then more while a scene is loading or has just loaded, so each command ends on a settled scene.</summary>
    static void Settle(int frames)
    {
        // The second loop follows a load to its end and gives a just-loaded scene its frame,
        // capped at 300 frames.
        for (int i = 0; i < frames; i++) Engine.Frame();
        for (int i = 0; i < 300 && (Application.isLoadingLevel || Engine.loadedThisFrame); i++) Engine.Frame();
    }

    /// <summary>
    /// Console output is redirected for the action and the change report, then restored in finally
    /// even when they throw; on a throw the captured text is not returned.
    /// </summary>
    string Capture(Action action)
    {
        var printed = new StringWriter();
        var console = Console.Out;
        Console.SetOut(printed);
        try
        {
            action();
            ReportChanges();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    static IEnumerable<T> Visible<T>() where T : Component =>
        Engine.loaded.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<T>());

    /// <summary>
    /// Joins names from the root down, e.g. the result label under popupMenu gives
    /// popupMenu/result.
    /// </summary>
    static string PathOf(GameObject o) => o.transform.parent == null ? o.name : PathOf(o.transform.parent.gameObject) + "/" + o.name;

    /// <summary>
    /// Empty texts are skipped and newlines escaped; bars print as current/max, so the game's full
    /// energy bar reads 30/30.
    /// </summary>
    static IEnumerable<(string name, string value)> Current() =>
        Visible<Text>().Where(t => t.text.Length > 0).Select(t => (PathOf(t.gameObject), t.text.Replace("\n", "\\n")))
            .Concat(Visible<EnergyBar>().Select(b => (PathOf(b.gameObject), b.valueCurrent + "/" + b.valueMax)));

    /// <summary>Prints each visible text or bar that changed since the last command, and each that went out of sight.</summary>
    void ReportChanges()
    {
        var now = new Dictionary<string, string>();
        foreach (var (name, value) in Current())
        {
            now[name] = value;
            // A name seen for the first time counts as changed; two objects with the same path
            // keep only the later value.
            if (!shown.TryGetValue(name, out var old) || old != value) Console.WriteLine(name + " = " + value);
        }
        // A text that turned empty also reports as hidden, since Current leaves it out.
        foreach (var gone in shown.Keys.Where(k => !now.ContainsKey(k))) Console.WriteLine(gone + " hidden");
        shown.Clear();
        foreach (var p in now) shown[p.Key] = p.Value;
    }

    static void Look()
    {
        // Unlike ReportChanges, prints everything visible, changed or not; alpha is added only for
        // partly transparent text.
        foreach (var t in Visible<Text>().Where(t => t.text.Length > 0))
            Console.WriteLine("text " + PathOf(t.gameObject) + " = " + t.text.Replace("\n", "\\n") + (t.color.a < 1 ? FormattableString.Invariant($" (alpha {t.color.a:0.00})") : ""));
        foreach (var b in Visible<EnergyBar>()) Console.WriteLine("bar " + PathOf(b.gameObject) + " = " + b.valueCurrent + "/" + b.valueMax);
        foreach (var s in Visible<SpriteRenderer>())
        {
            var t = s.transform;
            var e = t.eulerAngles;
            string state = s.GetComponent<Animator>()?.state;
            Console.WriteLine(FormattableString.Invariant(
                $"sprite {PathOf(s.gameObject)} at ({t.position.x:0.00}, {t.position.y:0.00}) rotation ({Degrees(e.x)}, {Degrees(e.y)}, {Degrees(e.z)}) scale ({t.localScale.x:0.00}, {t.localScale.y:0.00})")
                + (string.IsNullOrEmpty(state) ? "" : " [" + state + "]"));
        }
        foreach (var i in Visible<Image>()) Console.WriteLine("image " + PathOf(i.gameObject));
        foreach (var b in Visible<Button>()) Console.WriteLine("button " + b.name);
    }

    /// <summary>
    /// Maps any angle to whole degrees 0..359: -90 gives 270, and 359.6 rounds to 360, which the
    /// last modulo turns to 0.
    /// </summary>
    static int Degrees(float angle) => (int)Math.Round(((angle % 360) + 360) % 360) % 360;
}
