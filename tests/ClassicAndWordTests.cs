/*
 * Checks the classic mode and the word lists. The first test drives one Game from its first word
 * through a restart, a pause, a boss change and game over, then goes home and into the level game.
 * It reads the monster's health with Game.Text, which reads a text whether it is shown or not. The
 * last test calls wordListHandler's static word makers directly, without starting a Game.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ClassicAndWordTests
{
    [Fact]
    public void Classic_WordsDamageTyposCostFourAndHealAndEveryThirdLevelTurns()
    {
        using var game = new Game("classic");
        game.Do(":wait 3.6");
        // A restart while the defeated monster changes starts over at level 1 with one monster.
        while (!game.log.Contains("sound: vanished")) game.TypeWord();
        game.Do(":click menu");
        game.Do(":click restart");
        game.Do(":wait 4");
        Assert.Equal("Level\\n1", game.Shown("level"));
        // Single fails if the monster being swapped out at the restart is still active beside the
        // new level-1 one.
        Assert.Single(StandIn.Engine.loaded, o => o.name == "firstMonster0(Clone)" && o.activeSelf);

        Assert.Equal("20/20", Game.Text("monsterHealth"));
        string word = game.WaitForWord();
        game.Do(word);
        // The word change's wait does not end a pause begun during it.
        game.Do(":click menu");
        // Energy unchanged over these 2 s shows that the paused clock is stopped.
        game.Do(":wait 2");
        Assert.Equal("30/30", game.Shown("energy"));
        game.Do(":click resume");
        // Worked: a 5-letter word leaves 15/20; the typo after it heals one point to 16/20 and
        // takes 4 energy, 30 to 26.
        int health = 20 - word.Length;
        Assert.Equal(health + "/20", Game.Text("monsterHealth"));
        game.Do(Game.WrongKey(game.WaitForWord()));
        Assert.Equal((health + 1) + "/20", Game.Text("monsterHealth"));
        Assert.Equal("26/30", game.Shown("energy"));

        game.PlayTo(3);
        while (!game.log.Contains("sound: henshin")) game.TypeWord();
        // The change is announced by the henshin sound, and the high_0 track appears later in the
        // log.
        Assert.Matches("sound: henshin\n(.|\n)*music: high_0\n", game.log);

        // The one typo keeps accuracy under 100%, while the many words typed keep it at 90% or
        // more; the figure is parsed with the invariant culture because the result prints a dot.
        var result = Regex.Match(game.WaitForGameOver(), @"^Speed:[\d.]+ CPM\\nAccuracy: ([\d.]+)%$");
        Assert.True(result.Success);
        Assert.InRange(float.Parse(result.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 90, 99.99f);

        // Once home, this game no longer answers the level game's video continue.
        game.Do(":click home");
        // Play from the menu starts the level game; with nothing typed, its energy runs out within
        // WaitForGameOver's 60 s.
        game.Do(":click play");
        game.Do(":wait 1");
        game.WaitForGameOver();
        Assert.DoesNotContain("music:", game.Do(":click video"));
    }

    [Fact]
    public void Classic_RunningOutWithNothingTypedShowsZeroAccuracy()
    {
        using var game = new Game("classic");
        // Zero keys typed gives 0 CPM and 0%, with no Level line, unlike the level game's result.
        Assert.Equal("Speed:0 CPM\\nAccuracy: 0%", game.WaitForGameOver());
    }

    [Fact]
    public void SkilledWordsTakeEachRowsShapeAndName()
    {
        // The expected shape and name for each skill row, in the order that currentSkill numbers
        // them from 1.
        var shapes = new (string name, string pattern)[]
        {
            ("Bang!", "^[a-z]+!$"), ("Question?", @"^[a-z]*\?[a-z]*$"), ("Echoooooo", @"^[a-z]*([a-z])\1{5}$"), ("#Hash", "^#[a-z]+$"),
            ("Digit", "^[a-z]*[0-9][a-z]*$"), ("#Double\nHash#", "^#[a-z]+#$"), ("Reverse", "^[a-z]+$"), ("Number", "^[1-9][0-9]{7}$"),
            ("Punctuation", "^[?!@#$=%]{6}$"), ("Super\nPunctuation", "^[?!@#$=%]{2}[a-z]+[?!@#$=%]{2}$"), ("Punctuation\n& Number", "^[?!@#$=%0-9]{10}$"),
        };
        for (int row = 0; row < shapes.Length; row++)
        {
            // row * 3 + 2 takes 2, 5, ..., 32, one for each row. The 18 below is expected to give
            // a Reverse word, because its reversal must be a word of the plain list.
            string word = wordListHandler.getSkilledWord(row * 3 + 2);
            Assert.Matches(shapes[row].pattern, word);
            Assert.Equal(shapes[row].name, wordListHandler.currentSkillName);
            Assert.Equal(row + 1, wordListHandler.currentSkill);
        }
        string reversed = wordListHandler.getSkilledWord(18);
        Assert.Contains(new string(reversed.Reverse().ToArray()), wordListHandler.strings);

        var seen = new System.Collections.Generic.HashSet<int>();
        // 500 draws hit all 12 skills in practice. Skill 12 has no shape row, so its words are
        // checked against the list past index 3522 instead.
        for (int i = 0; i < 500; i++)
        {
            string word = wordListHandler.getRandomSkilledWord();
            int skill = wordListHandler.currentSkill;
            seen.Add(skill);
            if (skill == 12)
            {
                Assert.Contains(word, wordListHandler.strings.Skip(3522));
            }
            else
            {
                Assert.Matches(shapes[skill - 1].pattern, word);
                Assert.Equal(shapes[skill - 1].name, wordListHandler.currentSkillName);
            }
        }
        Assert.Equal(12, seen.Count);
    }
}
