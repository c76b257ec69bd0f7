/*
 * Plays the level mode end to end through the Game host wrapper. Results are read from Shown
 * texts, the ":look" dump, the printed log and the saved ObscuredPrefs. Most tests first wait 3.6
 * s so that a word is up before typing. PlayLevel and PlayTo then advance through the levels; the
 * run cycles normal, special and boss levels, 2 and 5 up to 32 are special, and level 33 ends in a
 * game clear. Each test starts from fresh prefs.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.Advertisements;
using Xunit;

public class LevelTests
{
    static float[] SpriteAt(string look, string name)
    {
        // The pattern matches a ":look" line of the form "sprite NAME at (x, y)"; the name is
        // escaped because "(Clone)" holds regex brackets.
        var m = Regex.Match(look, "sprite " + Regex.Escape(name) + @" at \((-?[\d.]+), (-?[\d.]+)\)");
        Assert.True(m.Success, name + " is not in sight");
        return new[] { float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
    }

    [Fact]
    public void NormalLevel_TypedWordsDefeatMonstersAndWrongKeysCostEnergy()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        string key = game.MonsterWordKey;
        string word = game.Word;
        Assert.Equal("30/30", game.Shown("energy"));
        game.Do(Game.WrongKey(word));
        // A wrong key marks the word's first letter red in place and costs 1 energy, 30 to 29.
        Assert.StartsWith("<color=#e83929>" + word[0] + "</color>", game.Shown(key));
        Assert.Equal("29/30", game.Shown("energy"));
        game.Do(word);
        // A finished word takes one point off a normal monster, 7 to 6, and energy reads full
        // again.
        Assert.Equal("6/7", game.Shown("monsterHp"));
        Assert.Equal("30/30", game.Shown("energy"));
        Assert.NotNull(game.WaitForWord());
        game.PlayLevel();
        Assert.Equal("Level\\n2", game.Shown("level"));
    }

    [Fact]
    public void SpecialLevel_TheMonsterMovesAndSevenWordsEndIt()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        game.PlayLevel();
        game.WaitForWord();
        var first = SpriteAt(game.Do(":look"), "specialMonster0(Clone)");
        game.Do(":wait 1");
        // Over 1 s the LeftRight monster's x must grow.
        Assert.True(SpriteAt(game.Do(":look"), "specialMonster0(Clone)")[0] > first[0], "LeftRight moves right");
        Assert.Contains("music: type2_0", game.log);
        game.TypeWord();
        // One word deals 1 of the special monster's 7 points, so seven words end the level.
        Assert.Equal("6/7", game.Shown("monsterHp"));
        game.PlayLevel();
        Assert.Equal("Level\\n3", game.Shown("level"));
    }

    /// <summary>x, y, rotation x, y, z, scale x, and the word's alpha of the special monster in sight.</summary>
    static float[] SpecialMonster(Game game)
    {
        string look = game.Do(":look");
        // Rotation groups are plain digits, so the look must print them as whole non-negative
        // numbers for the match to hold. Scale takes only its x part, up to the first comma.
        var sprite = Regex.Match(look, @"sprite specialMonster\d+\(Clone\) at \((\S+), (\S+)\) rotation \((\d+), (\d+), (\d+)\) scale \((\S+),");
        var alpha = Regex.Match(look, @"specialMonster\d+\(Clone\)/Canvas/word = .*\(alpha (\S+)\)");
        // A word with no "(alpha …)" suffix counts as alpha 1, so any fade shows up as a change
        // from 1.
        return sprite.Groups.Values.Skip(1).Select(g => g.Value).Append(alpha.Success ? alpha.Groups[1].Value : "1")
            .Select(v => float.Parse(v.TrimEnd(')'), CultureInfo.InvariantCulture)).ToArray();
    }

    [Fact]
    public void SpecialLevels_EachTypeMovesAsNamedWithinThePlayArea()
    {
        const int x = 0, y = 1, rx = 2, ry = 3, rz = 4, scale = 5, alpha = 6;
        // For each special level in turn: what changes over 2.3 s; the rest stays.
        var changes = new[]
        {
            new[] { x }, new[] { rz }, new[] { x, alpha }, new[] { y }, new[] { rz, scale }, new[] { x, ry },
            new[] { y, rx }, new[] { y, rz }, new[] { x, rz, alpha }, new[] { x, y }, new[] { x, y },
        };
        using var game = new Game("game");
        game.Do(":wait 3.6");
        var model = PositionModel.instance;
        foreach (var changing in changes)
        {
            // Each pass finishes the level before a special one, measures that special level, then
            // plays it and the boss level after it.
            game.PlayLevel();
            game.WaitForWord();
            var before = SpecialMonster(game);
            game.Do(":wait 2.3");
            var after = SpecialMonster(game);
            // A random walk or jump may keep one of x and y by chance.
            bool moved = before[x] != after[x] || before[y] != after[y];
            bool random = changing.Contains(x) && changing.Contains(y);
            for (int i = 0; i < 7; i++)
            {
                // Worked: for a row of {x, y}, indices 0 and 1 both use moved, so x 1.2→1.2 and y
                // 0.4→0.9 passes. For every other row, each index must change exactly when it is
                // listed.
                bool changed = random && i <= y ? moved : before[i] != after[i];
                Assert.True(changing.Contains(i) == changed, $"{game.Shown("level")}: value {i} from {before[i]} to {after[i]}");
            }
            foreach (var at in new[] { before, after })
            {
                // The 0.01 margin allows for float rounding at the edges of PositionModel's play
                // area.
                Assert.InRange(at[x], model.midLeftX - 0.01f, model.midRightX + 0.01f);
                Assert.InRange(at[y], model.downY - 0.01f, model.upY + 0.01f);
            }
            game.PlayLevel();
            game.PlayLevel();
        }
        // After the 32nd level's two further PlayLevel calls, the last one clears the game instead
        // of reaching a level 34.
        Assert.NotNull(game.Shown("popupMenu/gameClear"));
    }

    [Fact]
    public void BossLevel_WordsDamageTyposHealAndAtHalfHealthItTurns()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        game.PlayTo(3);
        string word = game.WaitForWord();
        game.Do(Game.WrongKey(word));
        // A typo at full health heals nothing past 30/30.
        Assert.Equal("30/30", game.Shown("monsterHp"));
        game.Do(word);
        // Boss damage is the word's length: a 6-letter word leaves 24/30, and the following typo
        // heals it to 25/30.
        Assert.Equal((30 - word.Length) + "/30", game.Shown("monsterHp"));
        game.Do(Game.WrongKey(game.WaitForWord()));
        Assert.Equal((31 - word.Length) + "/30", game.Shown("monsterHp"));

        while (game.Shown("skill") == null) game.TypeWord();
        Assert.Equal("Bang!", game.Shown("skill"));
        Assert.EndsWith("!", game.WaitForWord());
        Assert.Matches("sound: henshin\n(.|\n)*music: type4_0\n", game.log);
        game.PlayLevel();
        Assert.Equal("Level\\n4", game.Shown("level"));
        Assert.Null(game.Shown("skill"));
    }

    [Fact]
    public void PauseResumeBackgroundRestartAndHome()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        game.PlayLevel();
        // Paused while the level changes.
        game.Do(":click menu");
        Assert.Contains("button resume", game.Do(":look"));
        string energy = game.Shown("energy");
        // Energy holds still while paused, and keys are refused because the keyboard is hidden.
        game.Do(":wait 3");
        Assert.Equal(energy, game.Shown("energy"));
        Assert.Contains("the keyboard is hidden", game.Do("a"));
        game.Do(":click resume");
        game.Do(":wait 3");
        // After resuming, 3 s are enough for energy to drain.
        Assert.NotEqual(energy, game.Shown("energy"));
        game.TypeWord();
        Assert.Equal("6/7", game.Shown("monsterHp"));

        game.Do(":background");
        Assert.Contains("button resume", game.Do(":look"));
        // Coming back to the foreground keeps the game paused until resume is clicked.
        game.Do(":foreground");
        Assert.Contains("button resume", game.Do(":look"));

        game.Do(":click restart");
        Assert.Equal("Level\\n1", game.Shown("level"));
        game.Do(":wait 3.6");
        Assert.Equal("7/7", game.Shown("monsterHp"));
        game.TypeWord();
        Assert.Equal("6/7", game.Shown("monsterHp"));

        // Restarts while the level changes, or while the boss turns, leave nothing of it in the new game.
        game.PlayLevel();
        game.Do(":click menu");
        game.Do(":click restart");
        game.Do(":wait 4");
        Assert.Equal("Level\\n1", game.Shown("level"));
        Assert.DoesNotContain("specialMonster", game.Do(":look"));
        game.PlayTo(3);
        game.WaitForWord();
        while (2 * int.Parse(game.Shown("monsterHp").Split('/')[0]) > 30) game.TypeWord();
        game.Do(":click menu");
        string restarted = game.Do(":click restart") + game.Do(":wait 4");
        // The new game must not carry on with the turned boss's music or skill label.
        Assert.DoesNotContain("music: type4", restarted);
        Assert.Null(game.Shown("skill"));

        game.Do(":click menu");
        Assert.Contains("scene: menu", game.Do(":click home"));
    }

    [Fact]
    public void GameOver_ShowsResultsSavesTheRecordAndOffersOneVideoContinue()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        game.TypeWord();
        Assert.Matches(@"^Speed:[\d.]+ CPM\\nAccuracy: 100%\\nLevel: 1$", game.WaitForGameOver());
        Assert.Contains("analytics: Level1 level=1", game.log);
        // A run that typed a word saves a positive best record and level 1 as the highest.
        Assert.True(ObscuredPrefs.GetFloat("bestRecord") > 0);
        Assert.Equal(1, ObscuredPrefs.GetInt("highestLevel"));

        Advertisement.result = ShowResult.Skipped;
        // A skipped ad grants no continue: the video button stays and no countdown starts.
        game.Do(":click video");
        Assert.Contains("button video", game.Do(":look"));
        Assert.Null(game.Shown("countDown"));

        Advertisement.result = ShowResult.Finished;
        game.Do(":click video");
        // A finished ad refills energy and counts down from 3, one step per second, before play
        // resumes.
        Assert.Equal("3", game.Shown("countDown"));
        Assert.Equal("30/30", game.Shown("energy"));
        game.Do(":wait 1");
        Assert.Equal("2", game.Shown("countDown"));
        game.Do(":wait 1");
        Assert.Equal("1", game.Shown("countDown"));
        game.Do(":wait 1");
        Assert.Null(game.Shown("countDown"));
        game.TypeWord();
        // The same monster keeps its earlier damage, so its points go from 6 to 5.
        Assert.Equal("5/7", game.Shown("monsterHp"));

        game.WaitForGameOver();
        // A second game over offers no video, so only one continue is allowed per game.
        Assert.DoesNotContain("button video", game.Do(":look"));
    }

    [Fact]
    public void GameOverWithNothingTypedShowsZeroAccuracy()
    {
        using var game = new Game("game");
        Assert.Equal("Speed:0 CPM\\nAccuracy: 0%\\nLevel: 1", game.WaitForGameOver());
    }

    [Fact]
    public void GameClear_AfterTheLastLevelSavesTheFlagOnce()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        while (game.Shown("popupMenu/gameClear") == null) game.PlayLevel();
        // Level 33 on the result is the level cleared last; every word was typed right, so
        // accuracy is 100%.
        Assert.Matches(@"^Speed:[\d.]+ CPM\\nAccuracy: 100%\\nLevel: 33$", game.Shown("popupMenu/result"));
        Assert.Contains("analytics: GameCleared firstTime=1", game.log);
        Assert.Equal(1, ObscuredPrefs.GetInt("isGameCleared"));
        Assert.Equal(33, ObscuredPrefs.GetInt("highestLevel"));

        game.Do(":click restart");
        game.Do(":wait 3.6");
        while (game.Shown("popupMenu/gameClear") == null) game.PlayLevel();
        // The second clear in the same prefs reports firstTime=0.
        Assert.Contains("analytics: GameCleared firstTime=0", game.log);
    }

    [Fact]
    public void MusicFollowsTheLevelAndPooledEffectsHideAndAreReused()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        game.TypeWord();
        Assert.Contains(StandIn.Engine.loaded, o => o.name == "BG_A2(Clone)" && o.activeSelf);
        game.Do(":wait 0.5");
        // A hit effect shows on a typed word and hides itself within 0.5 s.
        Assert.DoesNotContain(StandIn.Engine.loaded, o => o.name == "BG_A2(Clone)" && o.activeSelf);
        // One taken out of play before it hid itself hides again when it comes back.
        game.TypeWord();
        var effect = StandIn.Engine.loaded.First(o => o.name == "BG_A2(Clone)");
        effect.SetActive(false);
        game.Do(":wait 0.1");
        effect.SetActive(true);
        game.Do(":wait 0.5");
        // The effect is re-activated by hand after being taken out; it must still hide within 0.5
        // s.
        Assert.False(effect.activeSelf);
        game.PlayTo(4);
        game.WaitForWord();
        // One BG_A2 clone after three levels shows that the pool reuses it, and boom effects stay
        // between 1 and 3.
        Assert.Single(StandIn.Engine.loaded, o => o.name == "BG_A2(Clone)");
        Assert.InRange(StandIn.Engine.loaded.Count(o => o.name.StartsWith("boomFx_")), 1, 3);
        var music = Regex.Matches(game.log, "music: (.*)\n").Select(m => m.Groups[1].Value);
        // The music sequence runs through levels 1 to 4, plus type4_0 for the boss turn; level 4
        // opens the second normal track.
        Assert.Equal(new[] { "normalType_0", "type2_0", "type3_0", "type4_0", "normalType_1" }, music);
    }

    [Fact]
    public void UntypedMonstersComeBackWithANewWordAtTheirStart()
    {
        using var game = new Game("game");
        game.Do(":wait 3.6");
        var spawn = SpriteAt(game.Do(":look"), "firstMonster0(Clone)");
        game.Do(":wait 6.1");
        // After 6.1 s unhit, the monster is back within 0.5 of its spawn x, with full health and a
        // new word.
        Assert.True(SpriteAt(game.Do(":look"), "firstMonster0(Clone)")[0] > spawn[0] - 0.5f, "back at the spawn position");
        Assert.Equal("7/7", game.Shown("monsterHp"));

        game.PlayLevel();
        game.WaitForWord();
        var start = SpriteAt(game.Do(":look"), "specialMonster0(Clone)");
        game.Do(":wait 5.5");
        // The special monster first drifts more than 2 to the right, then returns near its start
        // by 6.1 s.
        Assert.True(SpriteAt(game.Do(":look"), "specialMonster0(Clone)")[0] > start[0] + 2);
        game.Do(":wait 0.6");
        Assert.True(SpriteAt(game.Do(":look"), "specialMonster0(Clone)")[0] < start[0] + 0.5f);
        Assert.Equal("7/7", game.Shown("monsterHp"));
    }
}
