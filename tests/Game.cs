using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using StandIn;
using UnityEngine;
using Xunit;

// The stand-in engine is one per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A game started through the example host, with its PlayerPrefs in a temp file.</summary>
public sealed class Game : IDisposable
{
    public readonly Host host = new Host();
    public readonly string prefs;
    readonly bool ownsPrefs;
    public string log;

    /// <summary>Starts with new PlayerPrefs, or with those a game before left in prefsFile.</summary>
    public Game(string scene = "startup", string prefsFile = null)
    {
        ownsPrefs = prefsFile == null;
        prefs = prefsFile ?? Path.GetTempFileName();
        if (ownsPrefs) File.Delete(prefs);
        PlayerPrefs.filePath = prefs;
        log = host.Begin(scene);
    }

    public string Do(string command)
    {
        string printed = host.Run(command);
        log += printed;
        return printed;
    }

    public string Shown(string name) => host.Shown.TryGetValue(name, out var value) ? value : null;

    /// <summary>The word waiting to be typed (letters marked wrong aside), on the monster or in the word box; null while none is.</summary>
    public string Word => host.Shown.Where(p => p.Key.EndsWith("word")).Select(p => Regex.Replace(p.Value, "<color=#e83929>(.*?)</color>", "$1"))
        .FirstOrDefault(w => !w.Contains('<'));

    /// <summary>A key that is not the word's first letter.</summary>
    public static string WrongKey(string word) => word[0] == 'q' ? "z" : "q";

    public string MonsterWordKey => host.Shown.Keys.FirstOrDefault(k => k.EndsWith("Canvas/word"));

    /// <summary>Reads any text of the scene by name, shown or not.</summary>
    public static string Text(string name) =>
        Engine.loaded.First(o => o.name == name).GetComponent<UnityEngine.UI.Text>().text;

    public string WaitForWord()
    {
        for (int i = 0; i < 100 && Word == null; i++) Do(":wait 0.1");
        return Word;
    }

    public string TypeWord() => Do(WaitForWord());

    /// <summary>Types each word shown until the level changes or the game is cleared.</summary>
    public void PlayLevel()
    {
        string level = Shown("level");
        for (int i = 0; i < 3000 && Shown("level") == level && Shown("popupMenu/gameClear") == null; i++)
        {
            if (Word is string word) Do(word);
            else Do(":wait 0.1");
        }
        Assert.True(Shown("level") != level || Shown("popupMenu/gameClear") != null, "the level did not end");
    }

    public void PlayTo(int level)
    {
        while (Shown("level") != "Level\\n" + level) PlayLevel();
    }

    /// <summary>Lets the energy run out.</summary>
    public string WaitForGameOver()
    {
        for (int i = 0; i < 60 && Shown("popupMenu/result") == null; i++) Do(":wait 1");
        return Shown("popupMenu/result");
    }

    public void Dispose()
    {
        if (ownsPrefs) File.Delete(prefs);
    }
}
