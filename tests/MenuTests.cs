/*
 * Tests the menu scene: saved options, the record text, the visit-counted rate prompt and
 * interstitial, the feedback links, and the route through the loading scene into play. Several
 * tests open a new Game on an existing prefs file to act as a later visit. Those Games do not
 * delete the file, so its saved state carries from one visit to the next.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using StandIn;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartupLoadsTheMenu()
    {
        using var game = new Game();
        Assert.Contains("scene: menu", game.log);
        Assert.Contains("button play", game.Do(":look"));
    }

    [Fact]
    public void TogglesAreSavedMuteTheSoundAndAreReadBackByTheNextMenu()
    {
        using var game = new Game();
        string opened = game.Do(":click option");
        Assert.Contains("sound: button", opened);
        Assert.Contains("optionMenu/musicLabel = Music", opened);
        // Turning sfx off first is why the music click and the close print no sound.
        game.Do(":click sfx");
        game.Do(":click music");
        string closed = game.Do(":click close");
        Assert.DoesNotContain("sound:", closed);
        Assert.Contains("optionMenu/musicLabel hidden", closed);

        // Same prefs file, so this menu starts from the toggles the first one saved.
        using var again = new Game("menu", game.prefs);
        Assert.DoesNotContain("sound:", again.Do(":click option"));
        string look = again.Do(":look");
        Assert.Contains("image optionMenu/musicOff", look);
        Assert.Contains("image optionMenu/sfxOff", look);
        Assert.DoesNotContain("image optionMenu/musicOn", look);
        again.Do(":click close");
        again.Do(":click play");
        again.Do(":wait 4");
        Assert.Contains("scene: game", again.log);
        // Music switched off keeps the game scene silent too.
        Assert.DoesNotContain("music:", again.log);
    }

    [Fact]
    public void TheMenuShowsTheBestRecordOfFinishedRunsAndCountsEachVisit()
    {
        using var game = new Game();
        // enterTime counts menu entries: 1 after startup, 2 after coming home.
        Assert.Equal(1, PlayerPrefs.GetInt("enterTime"));
        game.Do(":click play");
        game.TypeWord();
        game.WaitForGameOver();
        game.Do(":click home");
        Assert.Equal(2, PlayerPrefs.GetInt("enterTime"));
        string record = game.Shown("record");
        Assert.Matches(@"^Best Record:\\n[0-9.]+ chars/min\\n\\nHighest Level:\\n1$", record);
        Assert.DoesNotContain("Best Record:\\n0 ", record);

        // A slower run keeps the best record.
        game.Do(":click play");
        // Nothing typed gives 0 CPM, which is lower than the first run, so the record text must
        // stay the same.
        game.WaitForGameOver();
        game.Do(":click home");
        Assert.Equal(record, game.Shown("record"));
    }

    [Fact]
    public void RatePromptComesOnTheThirdVisitOnceARunReachedLevel2()
    {
        using var game = new Game();
        game.Do(":click play");
        game.PlayLevel();
        game.WaitForGameOver();
        string visit2 = game.Do(":click home");
        Assert.Null(game.Shown("rateCanvas/ratePrompt"));
        // Reaching level 2 in visit 2 gives no prompt yet, but exactly one interstitial.
        Assert.Single(Regex.Matches(visit2 + game.Do(":wait 1"), "chartboost: interstitial"));
        string never = game.prefs + ".never";
        // The copy holds the state of visit 2, so the never branch below can replay visit 3 from
        // the same point.
        File.Copy(game.prefs, never);

        using (var visit3 = new Game("menu", game.prefs))
        {
            Assert.NotNull(visit3.Shown("rateCanvas/ratePrompt"));
            // The prompt's visit shows no interstitial.
            Assert.DoesNotContain("chartboost", visit3.log);
            Assert.Contains("rateCanvas/ratePrompt hidden", visit3.Do(":click later"));
        }
        // Later restarts the count: visits 4 and 5 show no prompt, visit 4 shows the interstitial.
        using (var visit4 = new Game("menu", game.prefs)) Assert.Contains("chartboost: interstitial", visit4.log);
        using (var visit5 = new Game("menu", game.prefs)) Assert.Null(visit5.Shown("rateCanvas/ratePrompt"));
        using (var visit6 = new Game("menu", game.prefs))
        {
            Assert.NotNull(visit6.Shown("rateCanvas/ratePrompt"));
            Assert.Contains("open url: https://play.google.com/store/apps/details?id=", visit6.Do(":click rate"));
        }
        // After rating, the next three visits show no prompt.
        for (int i = 0; i < 3; i++)
        {
            using var later = new Game("menu", game.prefs);
            Assert.Null(later.Shown("rateCanvas/ratePrompt"));
        }

        // Never, clicked on the copy's third visit, also keeps the prompt away for the three
        // visits after it.
        using (var visit3 = new Game("menu", never)) visit3.Do(":click never");
        for (int i = 0; i < 3; i++)
        {
            using var later = new Game("menu", never);
            Assert.Null(later.Shown("rateCanvas/ratePrompt"));
        }
    }

    [Fact]
    public void BothFeedbackButtonsOpenTheMailLink()
    {
        using var game = new Game();
        foreach (var button in new[] { ":click feedback", ":click link" })
            Assert.Contains("open url: mailto:feedback@typinggame.example?subject=%5bfeedback%5d%5bextreme%20typer%5d\n", game.Do(button));
    }

    [Fact]
    public void PlayPassesTheLoadingSceneAndTheLoadingScreenIsGoneOnceTheGameRuns()
    {
        using var game = new Game();
        bool screenDuringLoad = false;
        // The handler runs on each scene load and records whether the loading text was up as the
        // game scene arrived.
        Engine.sceneLoaded += name => screenDuringLoad |= name == "game" && Engine.loaded.Any(o => o.name == "loadingText" && o.activeInHierarchy);
        string played = game.Do(":click play");
        Assert.Matches("scene: LoadingScene\n(.|\n)*scene: game\n", played);
        Assert.True(screenDuringLoad);
        Assert.DoesNotContain(Engine.loaded, o => o.name == "LoadingScreen");
        game.Do(":wait 1");
        // Once the game runs, the loading screen object is gone and the start countdown shows 3
        // after 1 s.
        Assert.Equal("3", game.Shown("countDown"));
    }
}
