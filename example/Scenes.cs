// The game's scenes, built in code as their scene files would set them up, with blank placeholder art,
// and the sounds and pooled effects registered under the names the scripts use.
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds the game's scenes object by object and wires the fields and button listeners that the
/// scene files would set in the inspector; Register must run before any scene loads.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Host accepts only these names as a starting scene.
    /// </summary>
    public static readonly string[] names = { "startup", "menu", "LoadingScene", "game", "classic" };

    /// <summary>
    /// Made once per Register and shared by every load of a scene: classic reuses the first kind,
    /// which the game scene gives its first-type controller.
    /// </summary>
    static GameObject[] firstMonsters, specialMonsters, bossMonsters;

    public static void Register()
    {
        Sounds();
        Pools();
        firstMonsters = Monsters("firstMonster");
        specialMonsters = Monsters("specialMonster");
        bossMonsters = Monsters("bossMonster");
        // The startup scene holds only a loadMenu object.
        Engine.RegisterScene("startup", () => new GameObject("loadMenu", typeof(loadMenu)));
        Engine.RegisterScene("menu", Menu);
        Engine.RegisterScene("LoadingScene", Loading);
        Engine.RegisterScene("game", Game);
        Engine.RegisterScene("classic", Classic);
    }

    static void Sounds()
    {
        // A group of one clip takes its bare name and larger ones get numbered suffixes, so type
        // becomes type_0 to type_5; LoadFromGroup picks one at random.
        foreach (var (group, count) in new[] { ("type", 6), ("hit", 5), ("vanished", 3), ("wrong", 1), ("button", 1), ("levelup", 1), ("henshin", 1) })
            SoundManager.AddGroup(group, Clips(group, count));
        // PlayConnection indexes tracks directly, so a track number must stay below the count
        // here, e.g. 0..3 for type3.
        foreach (var (connection, count) in new[] { ("normal", 5), ("high", 5), ("normalType", 5), ("type2", 5), ("type3", 4), ("type4", 4) })
            SoundManager.AddConnection(connection, Clips(connection, count));
    }

    static AudioClip[] Clips(string name, int count) =>
        Enumerable.Range(0, count).Select(i => new AudioClip(count == 1 ? name : name + "_" + i)).ToArray();

    static void Pools()
    {
        // Spawn finds a prefab by name, so these names have to match the ones the scripts spawn;
        // each effect's seconds go to its tempEffectController.waitSeconds.
        PoolMaster.AddPool("effectPool", Effect("boomFx_0", 0.5f), Effect("boomFx_1", 0.5f), Effect("boomFx_2", 0.5f));
        PoolMaster.AddPool("hitShine", Effect("BG_A2", 0.3f), Effect("BG_B2", 0.3f), Effect("BG_C2", 0.3f), Effect("BG_M2", 0.3f));
        PoolMaster.AddPool("bossEffect", Effect("madFire", 1.5f));
        PoolMaster.AddPool("levelup", Effect("levelup", 1f));
    }

    static GameObject Effect(string name, float seconds) => Engine.Prefab(() =>
    {
        var effect = new GameObject(name, typeof(SpriteRenderer), typeof(tempEffectController));
        effect.GetComponent<tempEffectController>().waitSeconds = seconds;
        return effect;
    });

    /// <summary>Eleven monster prefabs: a sprite with an Animator, its word on a child Canvas, and the word's background.</summary>
    static GameObject[] Monsters(string name) => Enumerable.Range(0, 11).Select(i => Engine.Prefab(() =>
    {
        // Named with their index, e.g. firstMonster0 to firstMonster10; SpriteRenderer.bounds uses
        // the 2 by 2 size times the monster's scale.
        var monster = new GameObject(name + i, typeof(SpriteRenderer), typeof(Animator));
        monster.GetComponent<SpriteRenderer>().size = new Vector2(2, 2);
        var canvas = Child("Canvas", monster.transform, typeof(Canvas));
        // The word and its 2 by 0.6 background both sit 1.3 units below the monster, the word
        // through the child Canvas.
        Child("word", canvas.transform, typeof(Text)).transform.localPosition = new Vector3(0, -1.3f, 0);
        var textBg = Child("textBg", monster.transform, typeof(SpriteRenderer));
        textBg.GetComponent<SpriteRenderer>().size = new Vector2(2, 0.6f);
        textBg.transform.localPosition = new Vector3(0, -1.3f, 0);
        return monster;
    })).ToArray();

    static GameObject Child(string name, Transform parent, params Type[] components)
    {
        // A null parent leaves the object at the root, so its path is just its name.
        var o = new GameObject(name, components);
        o.transform.parent = parent;
        return o;
    }

    static T Add<T>(string name, Transform parent = null, bool active = true) where T : Component
    {
        // UI objects get a RectTransform; one made inactive hides its children from Host, which
        // only sees objects active in the hierarchy.
        var o = Child(name, parent, typeof(RectTransform), typeof(T));
        o.SetActive(active);
        return o.GetComponent<T>();
    }

    static Text Label(string name, string text, Transform parent = null, bool active = true)
    {
        var label = Add<Text>(name, parent, active);
        label.text = text;
        return label;
    }

    static Button Press(string name, Transform parent, params UnityAction[] onClick)
    {
        var button = Add<Button>(name, parent);
        // Listeners run in the order given, so the click sound plays before the action, as with
        // play.
        foreach (var call in onClick) button.onClick.AddListener(call);
        return button;
    }

    static EnergyBar Bar(string name, bool active = true) => Add<EnergyBar>(name, null, active);

    static GameObject Sprite(string name, float x, float y, bool active = true)
    {
        var o = new GameObject(name, typeof(SpriteRenderer));
        o.transform.position = new Vector3(x, y, 0);
        o.SetActive(active);
        return o;
    }

    static Transform Position(string name, float x, float y)
    {
        // An empty object used only as a position for the controllers' Transform fields.
        var t = new GameObject(name).transform;
        t.position = new Vector3(x, y, 0);
        return t;
    }

    static void MainCamera() => new GameObject("Main Camera", typeof(Camera)).transform.position = new Vector3(0, 0, -10);

    /// <summary>The scripts that the game and classic scenes both hold on objects of their own.</summary>
    static adController Services()
    {
        new GameObject("sfxController", typeof(sfxController));
        new GameObject("bgMusicController", typeof(AudioSource), typeof(bgMusicController));
        new GameObject("inGameAnalyticController", typeof(inGameAnalyticController));
        new GameObject("inGamePrefController", typeof(inGamePrefController));
        // Only adController is handed back, for the popup's video button; the other services stand
        // on objects of their own.
        return new GameObject("adController", typeof(adController)).GetComponent<adController>();
    }

    static void Menu()
    {
        MainCamera();
        var menu = new GameObject("menuController", typeof(menuController)).GetComponent<menuController>();
        var pref = new GameObject("prefController", typeof(prefController)).GetComponent<prefController>();
        var rate = new GameObject("rateController", typeof(rateController)).GetComponent<rateController>();
        var link = new GameObject("linkController", typeof(linkController)).GetComponent<linkController>();
        new GameObject("sfxController", typeof(sfxController));
        // The record label starts empty, so Host does not print it until prefController fills it
        // in.
        pref.recordText = Label("record", "");
        Press("play", null, menu.playButtonSound, menu.enterPlayScene);
        Press("option", null, menu.playButtonSound, menu.openOption);
        Press("feedback", null, menu.playButtonSound, menu.feedback);
        Press("link", null, menu.playButtonSound, link.feedback);

        // The option menu and rate prompt start inactive, which keeps their labels, images and
        // buttons out of Host's output and clicks until shown.
        menu.optionMenu = Add<Canvas>("optionMenu", null, false);
        var option = menu.optionMenu.transform;
        menu.musicButton = Label("musicLabel", "Music", option);
        menu.sfxButton = Label("sfxLabel", "SFX", option);
        menu.muOn = Add<Image>("musicOn", option);
        menu.muOff = Add<Image>("musicOff", option);
        menu.sfxOn = Add<Image>("sfxOn", option);
        menu.sfxOff = Add<Image>("sfxOff", option);
        Press("music", option, menu.triggerMusic);
        Press("sfx", option, menu.triggerSFX);
        Press("close", option, menu.playButtonSound, menu.closeOption);

        rate.rateCanvas = Add<Canvas>("rateCanvas", null, false);
        var prompt = rate.rateCanvas.transform;
        // Host prints this line break as a backslash and n.
        Label("ratePrompt", "Enjoying the game?\nPlease rate it.", prompt);
        Press("rate", prompt, rate.openLink);
        Press("later", prompt, rate.setRateLater);
        Press("never", prompt, rate.setNotWillingToRate);
    }

    static void Loading()
    {
        var loading = new GameObject("LoadingScreen", typeof(LoadingScreenController)).GetComponent<LoadingScreenController>();
        // A child of the controller's object, so it crosses into the game scene with it and goes
        // when hideLoadingScreen destroys that object; it starts inactive until the controller's
        // Awake switches it on.
        loading.loadingScreen = Add<Canvas>("loadingScreen", loading.transform, false);
        Label("loadingText", "Loading...", loading.loadingScreen.transform);
    }

    static void Game()
    {
        // The camera is placed first because PositionModel's Awake reads Camera.main for its
        // edges.
        MainCamera();
        new GameObject("PositionModel", typeof(PositionModel));
        var ads = Services();
        // The Android activity sends typed text to the object named gameController.
        var controller = new GameObject("gameController");
        // The energy bar is a root object, active from the start, which the EnergyTimer on
        // gameController updates.
        controller.AddComponent<EnergyTimer>().energyBar = Bar("energy");
        var game = controller.AddComponent<levelGameController>();

        // Only the first background starts active; the others stay hidden from Host until switched
        // on.
        game.backgrounds = new[] { Sprite("background0", 0, 0), Sprite("background1", 0, 0, false), Sprite("background2", 0, 0, false) };
        game.bossBackground = Sprite("bossBackground", 0, 0, false);
        game.monsterPosition = Position("monsterPosition", 0, 1.2f);
        game.monsterHead = Add<Image>("monsterHead", null, false);
        game.levelTextItem = Label("level", "Level\n1");
        game.countDownTextItem = Label("countDown", "3", null, false);
        game.monsterHealthTextItem = Label("monsterHealth", "");
        game.wordBG = Add<Image>("wordBG", null, false);
        game.textItem = Label("word", "");
        game.menu = Press("menu", null, game.showMenu);

        // The popup starts inactive; result, resume and video are kept on the controller, while
        // restart and home are wired by listener only.
        game.popupMenu = Add<Canvas>("popupMenu", null, false);
        var popup = game.popupMenu.transform;
        game.resultText = Label("result", "", popup);
        game.gameClearText = Label("gameClear", "Game Clear!", popup);
        game.resumeButton = Press("resume", popup, game.resume);
        Press("restart", popup, game.restart);
        Press("home", popup, game.returnToMainMenu);
        game.videoButton = Press("video", popup, ads.showAd);

        // The three kinds of level share one hp bar.
        var hpBar = Bar("monsterHp", false);
        var first = new GameObject("firstTypeMonsterController", typeof(firstTypeMonsterController)).GetComponent<firstTypeMonsterController>();
        first.monsters = firstMonsters;
        // First-type monsters cross from x 3.5 to x -3.5 at y 1.2, the height of monsterPosition.
        first.monsterSpawnPosition = Position("spawnPosition", 3.5f, 1.2f);
        first.endPosition = Position("endPosition", -3.5f, 1.2f);
        first.monsterHpBar = hpBar;
        var special = new GameObject("specialTypeMonsterController", typeof(specialTypeMonsterController)).GetComponent<specialTypeMonsterController>();
        // The special controller gets no spawn or end markers here.
        special.monsters = specialMonsters;
        special.monsterHpBar = hpBar;
        var boss = new GameObject("bossTypeMonsterController", typeof(bossTypeMonsterController)).GetComponent<bossTypeMonsterController>();
        boss.monsters = bossMonsters;
        boss.monsterSpawnPosition = Position("bossSpawnPosition", 0, 1.5f);
        // The boss starts at y 1.5 and its end marker lies at y -6.
        boss.bossEndPosition = Position("bossEndPosition", 0, -6);
        boss.monsterHpBar = hpBar;
        boss.skillText = Label("skill", "");
        // The boss shows its word in the game's word box.
        boss.textItem = game.textItem;
        // The word background is shared in the same way.
        boss.wordBG = game.wordBG;
    }

    /// <summary>
    /// Built like the game scene but without backgrounds, boss, special monsters or PositionModel;
    /// its hp bar starts active and belongs to gameController, which is given the first monster
    /// set.
    /// </summary>
    static void Classic()
    {
        MainCamera();
        var ads = Services();
        var controller = new GameObject("gameController");
        controller.AddComponent<EnergyTimer>().energyBar = Bar("energy");
        var game = controller.AddComponent<gameController>();

        game.monsters = firstMonsters;
        game.monsterPosition = Position("monsterPosition", 0, 1.2f);
        game.monsterHpBar = Bar("monsterHp");
        game.monsterHealthTextItem = Label("monsterHealth", "");
        game.levelTextItem = Label("level", "Level\n1");
        game.countDownTextItem = Label("countDown", "3", null, false);
        game.textItem = Label("word", "");
        game.menu = Press("menu", null, game.showMenu);

        game.popupMenu = Add<Canvas>("popupMenu", null, false);
        var popup = game.popupMenu.transform;
        game.resultText = Label("result", "", popup);
        game.resumeButton = Press("resume", popup, game.resume);
        Press("restart", popup, game.restart);
        Press("home", popup, game.returnToMainMenu);
        game.videoButton = Press("video", popup, ads.showAd);
    }
}
