using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, so Unity can attach it to a game object, but the word table, the
/// level tables and every word method are static. Callers reach them through the class name, and no
/// instance carries state of its own. The two result fields are shared by every caller in the
/// program, whichever object or scene asked for a word.
/// </summary>
public class wordListHandler : MonoBehaviour
{

    /// <summary>
    /// Both word getters write this just before they return. The field is static and shared, so the
    /// last call wins, and callers should read it right after taking a word. After
    /// getRandomSkilledWord it holds the case number 1 to 11, or 12 for a plain word. After
    /// getSkilledWord it holds the case applied, the levelWordIndex row plus one.
    /// </summary>
    public static int currentSkill;//0:no skill  1:bang skill
    /// <summary>
    /// Only generateSkilledWord sets this, to a fixed label for each case 1 to 11, while that case
    /// builds its string. It stays null until the first transformed word is made. A plain word from
    /// getRandomSkilledWord, or a case number outside 1 to 11, leaves the previous label in place,
    /// so it can describe an earlier word; check currentSkill before relying on it.
    /// </summary>
    public static string currentSkillName;
    /// <summary>
    /// Sixteen rising offsets into strings, ending at 6250, which is the exclusive upper index
    /// getRandomSkilledWord draws to. Every bound in levelWordIndex is either zero or one of these
    /// values, and 6240 is the only entry no row uses. 3522, the split point in
    /// getRandomSkilledWord, is the sixth entry. Because the offsets are hard-coded, inserting or
    /// removing words in strings shifts every slice they describe unless these numbers and the
    /// levelWordIndex rows move with them.
    /// </summary>
    public static int[] wordLengthIndex = new int[]{
        20,210,843,1635
		,2574,3522,4304,5068
		,5609,5944,6086,6174
		,6216,6230,6240,6250
	};

    //每個level要出的字母index對應的範圍
    public static int[,] levelWordIndex = new int[,]{
		{0,20},{0,210},{20,210},{20,843}
		,{210,843},{210,1635},{843,1635},{843,2574}
		,{1635,2574},{1635,2574},{1635,3522},{2574,3522}
		,{2574,4304},{3522,4304},{3522,5068},{3522,5068}
		,{4304,5068},{4304,5609},{5068,5609},{5068,5944}
		,{5068,5944},{5609,5944},{5609,6086},{5944,6086}
		,{5944,6174},{6086,6174},{6086,6216},{6174,6216}
		,{6174,6230},{6216,6250},{0,5609},{5609,6250},{0,6250}
	};

    /// <summary>
    /// Thirty-three values rising from 20 to 380, the same count as levelWordIndex has rows. As
    /// with any C# array, an index outside 0 to 32 throws IndexOutOfRangeException rather than
    /// returning a default.
    /// </summary>
    public static int[] monsterHealth = new int[]{
        20,30,50,55
        ,60,80,85,90
        ,110,115,120,140
		,145,150,170,175
		,180,200,210,220
		,230,240,250,260
		,270,280,300,310
		,320,340,350,360
		,380
    };

    /// <summary>
    /// Thirteen values rising from 30 to 220, valid at indexes 0 to 12. Being a public static
    /// array, any caller can overwrite entries, and the change is seen by every later reader.
    /// </summary>
    public static int[] bossHealth = new int[]{
        30,40,60,70
        ,80,100,120,130
        ,140,160,180,200
        ,220
    };

    /// <summary>
    /// The word table that every getter indexes into. Entries run roughly from two-letter words up
    /// to nineteen-letter ones, so an index range tends to select words of similar length. Indexes
    /// up to 6249 are drawn, so the array must hold at least 6250 entries. Cases 2, 3 and 5 of
    /// generateSkilledWord index into the chosen word, so every entry drawn for those cases must be
    /// non-empty. Being public and static, the array can be edited at run time, which changes what
    /// every range selects.
    /// </summary>
    public static string[] strings = new string[]{
        //20 words
        "my", "me", "yo", "ya", "hi"
		, "po", "no", "ah", "ha", "be"
		, "go", "us", "is", "co", "cd"
		, "xd", "he", "to", "do", "so"
        , "let", "leg", "ape", "awe", "awl"
        , "win", "bed", "bag", "bad", "guy"
        , "pet", "led", "lcd", "cat", "dog"
        , "cow", "you", "max", "web", "boy"
        , "man", "cup", "tea", "com", "pen"
        , "pan", "jog", "hug", "hey", "bbs"
        , "yes", "key", "job", "hem", "cog"
        , "coy", "mar", "din", "don", "ebb"
        , "ego", "ewe", "ram", "sow", "fit"
        , "sly", "bid", "mat", "hap", "hew"
        , "hut", "hue", "jab", "jug", "ken"
        , "rip", "rag", "lag", "lap", "lax"
        , "log", "low", "nib", "nip", "oaf"
        , "cue", "pry", "bog", "lot", "rig"
        , "rue", "sap", "tan", "bar", "vex"
        , "vie", "wag", "wan", "wax", "woe"
        , "wry", "yen", "ail", "apt", "dud"
        , "ire", "toy", "woo"
        , "the", "and", "was", "for", "are", "his", "one", "had"
        , "hot", "but", "can", "out", "all", "use", "how", "she", "way"
        , "her", "see", "him", "two", "has", "day", "did", "who", "may", "now"
        , "any", "new", "get", "our", "say", "old", "too", "set", "air", "end"
        , "put", "add", "big", "act", "why", "ask", "men", "off", "try", "own"
        , "sun", "eye", "saw", "far", "sea", "run", "few", "got", "car", "eat"
        , "cut", "red", "top", "six", "ten", "war", "lay", "map", "fly", "cry"
        , "box", "dry", "ago", "ran", "yet", "arm", "ice", "art", "egg", "sit"
        , "sky", "joy", "sat", "fun", "gas", "buy", "law", "bit", "lie", "ear"
        , "son", "pay", "age", "row", "oil", "mix", "hit", "bat", "rub", "tie"
        , "gun", "hat", "fig", "nor", "fat", "html", "json", "game", "girl", "city"
        , "town", "door", "cute", "show", "love", "like", "down", "open", "wide", "body"
        , "land", "hand", "line", "yeah", "okay", "mine", "head", "left", "task"

        , "abet", "abut", "acme", "agog", "apex", "hive", "aria", "arid", "aver"
        , "avid", "avow", "awry", "bait", "balk", "balm", "pang", "bane", "barb", "bard"
        , "bask", "bate", "bent", "bevy", "bilk", "bode", "bolt", "dart", "boon", "boor"
        , "brag", "skim", "slap", "prop", "coax", "cant", "sway", "hurl", "cede", "chip"
        , "cite", "clap", "clot", "coda", "coin", "coma", "smug", "vain", "coup", "crux"
        , "cull", "dais", "dank", "daub", "bout", "deft", "acne", "dull", "dint", "dire"
        , "diva", "doff", "dolt", "dote", "dour", "drab", "drip", "dupe", "eddy", "gush"
        , "epic", "airy", "urge", "oath", "glow", "ooze", "faze", "fell", "foul", "fiat"
        , "bust", "lace", "limp", "flag", "toss", "flay", "flip", "flit", "floe", "tint"
        , "curb", "flux", "foil", "palm", "ford", "fray", "fret", "gait", "gale", "gall"
        , "clip", "ploy", "romp", "zest", "gape", "trim", "gild", "gawk", "germ", "gibe"
        , "gist", "glib", "glut", "goad", "gory", "grim", "gull", "gust", "hale", "hail"
        , "hazy", "heed", "helm", "wage", "hoax", "spin", "hone", "shed", "tend", "odds"
        , "iota", "jibe", "jest", "bump", "toll", "knit", "lank", "lust", "laud", "levy"
        , "lewd", "lien", "limn", "list", "lode", "loft", "loll", "loom", "lope", "lout"
        , "lull", "lurk", "mace", "maim", "maul", "meek", "blue", "alms", "soar", "mete"
        , "mime", "mire", "vile", "mite", "mock", "mode", "mote", "muse", "mute", "snip"
        , "nova", "ogle", "onus", "opus", "orgy", "oust", "pall", "ward", "peer", "peon"
        , "damn", "doom", "pert", "mash", "pied", "pine", "tart", "sour", "pith", "camp"
        , "pore", "pose", "idle", "prey", "prim", "prod", "feud", "puny", "bank", "quay"
        , "quip", "rail", "rake", "ramp", "rank", "draw", "rant", "rapt", "rare", "rasp"
        , "rave", "raze", "snub", "reek", "rend", "rent", "brim", "mass", "rife", "rift"
        , "rile", "roil", "rote", "rout", "ruse", "saga", "sage", "sate", "doze", "scad"
        , "hull", "base", "sear", "char", "hide", "sect", "seep", "sere", "sham", "shun"
        , "silt", "slag", "slew", "slur", "spat", "spry", "stem", "stun", "daze", "tact"
        , "taut", "toga", "tome", "tout", "trek", "tyro", "wade", "veer", "vent", "lush"
        , "veto", "vise", "bulk", "waft", "waif", "wake", "wane", "fake", "warp", "wary"
        , "wean", "welt", "whet", "whim", "whit", "pare", "wilt", "wily", "sift", "wisp"
        , "wont", "herd", "writ", "yoke", "yore", "zany", "zeal", "icon", "band", "bend"
        , "cord", "defy", "dent", "fawn", "flaw", "flax", "gnaw", "hack", "husk", "molt"
        , "nice", "numb", "odor", "pest", "plea", "plod", "pyre", "rope", "seal", "skit"
        , "soot", "tamp", "wend", "yarn"
        , "that", "with", "they", "have", "this", "from", "word", "what", "some", "were"
		, "when", "your", "said", "each", "time", "will", "many", "then", "them", "long"
		, "make", "look", "more", "come", "most", "over", "know", "than", "call", "side"
		, "been", "find", "work", "part", "take", "made", "live", "back", "only", "year"
		, "came", "good", "give", "name", "very", "just", "form", "help", "turn", "much"
		, "mean", "move", "same", "tell", "does", "want", "well", "also", "play", "home"
		, "read", "port", "even", "here", "must", "high", "such", "went", "kind", "need"
		, "near", "self", "page", "grow", "food", "four", "keep", "last", "tree", "farm"
		, "hard", "late", "real", "life", "seem", "next", "walk", "ease", "both", "mark"
		, "mile", "feet", "care", "book", "took", "room", "idea", "fish", "stop", "once"
		, "hear", "sure", "face", "wood", "main", "ever", "feel", "talk", "bird", "soon"
		, "song", "wind", "ship", "area", "half", "rock", "fire", "told", "knew", "pass"
		, "king", "best", "hour", "five", "step", "hold", "west", "fast", "verb", "sing"
		, "less", "slow", "road", "rain", "rule", "pull", "cold", "unit", "fine", "fall"
		, "lead", "dark", "note", "wait", "plan", "star", "noun", "rest", "able", "done"
		, "week", "gave", "warm", "free", "mind", "tail", "fact", "inch", "stay", "full"
		, "deep", "moon", "foot", "busy", "test", "boat", "gold", "miss", "heat", "snow"
		, "tire", "fill", "east", "ball", "wave", "drop", "sail", "size", "vary", "pair"
		, "felt", "pick", "hunt", "ride", "cell", "race", "lone", "wall", "wish", "wild"
		, "kept", "edge", "sign", "past", "soft", "bear", "hope", "gone", "jump", "baby"
		, "meet", "root", "push", "held", "hair", "cook", "burn", "hill", "safe", "type"
		, "copy", "tall", "sand", "soil", "roll", "beat", "view", "else", "case", "core"
		, "lake", "loud", "milk", "tiny", "cool", "poor", "iron", "flat", "skin", "hole"
		, "trip", "seed", "tone", "join", "lady", "yard", "rise", "blow", "grew", "cent"
		, "team", "wire", "cost", "lost", "wear", "sent", "flow", "fair", "save", "noon"
		, "ring", "atom", "crop", "bone", "thus", "rich", "wing", "wash", "corn", "poem"
		, "bell", "meat", "tube", "fear", "thin", "send", "java", "spot", "suit", "lift"
		, "rose", "sell", "deal", "swim", "term", "wife", "shoe", "born", "nine", "shop"
		, "gray", "salt", "nose", "huge", "coat", "card", "slip", "feed", "tool", "seat"
		, "post", "glad", "duck", "dear", "path", "neck", "stick", "light", "board", "world"
		, "right", "width", "fader", "music", "dance", "mouse", "cable", "mixer", "wrong", "typer"
		, "stack", "email", "phone", "watch", "woman"

		, "abase", "abash", "abate", "abhor", "abyss", "merit", "acrid", "acute", "adage"
		, "adapt", "addle", "adept", "adore", "adorn", "aegis", "agape", "alias", "allay"
		, "alloy", "siren", "aloof", "aloft", "amass", "amble", "amend", "amiss", "amity"
		, "ample", "annex", "annul", "elope", "anvil", "poise", "ardor", "argot", "array"
		, "ashen", "askew", "assay", "atone", "audit", "avert", "awful", "axiom", "azure"
		, "balmy", "banal", "bandy", "bawdy", "bliss", "beget", "belie", "beset", "token"
		, "bigot", "swell", "surge", "bland", "blare", "bleak", "bluff", "blurt", "honey"
		, "bogus", "brawn", "brawl", "tawny", "clasp", "brook", "graze", "brunt", "clown"
		, "botch", "buxom", "plump", "cabal", "cache", "cameo", "ulcer", "canny", "canto"
		, "caste", "cavil", "chafe", "chaff", "chary", "chase", "chasm", "check", "chide"
		, "chore", "civil", "cleft", "clime", "clout", "scrap", "draft", "boost", "flirt"
		, "cower", "cozen", "crass", "credo", "creed", "crest", "crone", "crypt", "dally"
		, "smear", "daunt", "kneel", "debut", "decoy", "decry", "defer", "frock", "deify"
		, "deign", "stoop", "delta", "delve", "fiend", "demur", "weary", "dingy", "dirge"
		, "brisk", "crust", "dowse", "blues", "brood", "douse", "dowdy", "dregs", "droll"
		, "queer", "drone", "dross", "padre", "edict", "edify", "eerie", "dummy", "elegy"
		, "emend", "endue", "ennui", "ensue", "fleet", "epoch", "erode", "prank", "ethos"
		, "evoke", "exact", "exalt", "swear", "extol", "wring", "exude", "exult", "facet"
		, "fancy", "farce", "fauna", "court", "feign", "feint", "shift", "felon", "feral"
		, "filch", "fussy", "float", "droop", "flail", "flair", "fleck", "shear", "flick"
		, "flora", "flush", "blush", "tinge", "flout", "fluke", "foist", "foray", "forum"
		, "forge", "forte", "frail", "paste", "frond", "furor", "sneak", "gaffe", "gamut"
		, "gaudy", "gaunt", "gavel", "genus", "genre", "breed", "shoot", "natal", "giddy"
		, "girth", "glare", "glaze", "glean", "slick", "sleek", "gloat", "gloss", "scowl"
		, "gnarl", "gnome", "gorge", "sheer", "gouge", "vivid", "grate", "grill", "broil"
		, "groom", "gruel", "gruff", "grunt", "guile", "guise", "gusto", "gusty", "growl"
		, "waver", "hardy", "harry", "hatch", "latch", "notch", "haunt", "haven", "havoc"
		, "gross", "prime", "totem", "hoard", "hoary", "horde", "swarm", "hovel", "shack"
		, "hover", "humid", "humus", "idiom", "imbue", "impel", "imply", "crave", "inane"
		, "chant", "charm", "incur", "humor", "inept", "inert", "infer", "creep", "inter"
		, "irate", "irony", "jaded", "jaunt", "shove", "junta", "knave", "knead", "knell"
		, "knoll", "kudos", "laity", "lance", "leery", "levee", "libel", "limbo", "abode"
		, "abide", "lithe", "livid", "loath", "lofty", "noose", "lucid", "lucre", "filth"
		, "lumen", "lunar", "lurid", "slink", "nurse", "mangy", "mange", "cadet", "mauve"
		, "maxim", "melee", "swamp", "mirth", "mogul", "mores", "speck", "motif", "motto"
		, "muggy", "mulct", "mural", "murky", "musky", "musty", "muted", "nadir", "natty"
		, "smart", "nexus", "pinch", "shade", "obese", "scion", "odium", "pushy", "spare"
		, "blunt", "overt", "ovoid", "paean", "throb", "cater", "dowry", "spoof", "parry"
		, "swipe", "bound", "petty", "piety", "pious", "pique", "pithy", "plait", "pluck"
		, "plume", "plumb", "polar", "stout", "prate", "brink", "preen", "primp", "privy"
		, "probe", "prone", "usage", "meter", "bulge", "proxy", "prude", "prune", "prize"
		, "pulse", "purge", "purse", "quack", "quaff", "quail", "quash", "quell", "whine"
		, "query", "queue", "taunt", "quirk", "leash", "rabid", "rally", "raspy", "ravel"
		, "realm", "rebus", "stink", "gleam", "regal", "relic", "remit", "repel", "enact"
		, "rider", "rigid", "rigor", "rivet", "leroy", "mason", "ruddy", "runic", "satyr"
		, "savor", "scale", "scoff", "score", "stamp", "seamy", "brand", "seedy", "seine"
		, "sever", "shard", "plane", "sheaf", "shirk", "shrew", "shunt", "skiff", "skimp"
		, "frisk", "skulk", "slack", "slake", "sloth", "smelt", "smirk", "sober", "sonic"
		, "spate", "spawn", "spurn", "squat", "staid", "steep", "stint", "stock", "stoic"
		, "stoke", "strew", "strut", "stump", "sully", "surly", "cross", "swill", "tacit"
		, "taint", "talon", "taper", "tarry", "tempo", "tenet", "tepid", "terse", "testy"
		, "drama", "tardy", "tithe", "title", "toady", "torso", "trunk", "toxic", "tract"
		, "prong", "trite", "troth", "tryst", "tumid", "knack", "weird", "debar", "choir"
		, "braid", "usurp", "usury", "tramp", "tread", "valid", "sound", "valor", "vapid"
		, "venal", "venom", "brave", "venue", "verge", "verve", "viand", "vicar", "vigil"
		, "vigor", "viper", "virus", "vital", "vixen", "vogue", "vouch", "craft", "vying"
		, "waive", "whelp", "whiff", "whorl", "wince", "start", "wispy", "wrath", "wreak"
		, "wrest", "yield", "yokel", "agile", "asset", "bilge", "brash", "brass", "cadge"
		, "churl", "crush", "cynic", "deter", "dwarf", "elate", "emote", "exert", "grace"
		, "grave", "grind", "harsh", "idyll", "mince", "miser", "plead", "punch", "qualm"
		, "scent", "shaft", "slate", "soggy", "spear", "sting", "stray", "tease", "timid"
		, "tonic", "trend", "vapor", "weave", "weigh", "other", "there", "which", "their"
		, "about", "write", "would", "these", "thing", "could", "water", "first", "place"
		, "where", "after", "round", "every", "under", "great", "think", "cause", "three"
		, "small", "large", "spell", "house", "again", "point", "build", "earth", "stand"
		, "found", "study", "still", "learn", "plant", "cover", "state", "never", "might"
		, "story", "merge", "while", "press", "close", "night", "north", "white", "begin"
		, "paper", "group", "those", "often", "until", "river", "carry", "began", "horse"
		, "color", "plain", "usual", "young", "ready", "above", "leave", "black", "short"
		, "class", "order", "south", "piece", "since", "whole", "space", "heard", "early"
		, "reach", "table", "vowel", "money", "serve", "voice", "power", "field", "pound"
		, "drive", "stood", "front", "teach", "final", "green", "quick", "ocean", "clear"
		, "wheel", "force", "stead", "laugh", "shape", "bring", "paint", "among", "grand"
		, "heart", "heavy", "speak", "count", "store", "train", "sleep", "prove", "catch"
		, "mount", "glass", "grass", "visit", "month", "happy", "eight", "raise", "solve"
		, "metal", "seven", "third", "shall", "floor", "coast", "value", "fight", "sense"
		, "quite", "broke", "child", "speed", "organ", "dress", "cloud", "quiet", "stone"
		, "climb", "smile", "trade", "mouth", "least", "shout", "wrote", "clean", "break"
		, "blood", "touch", "brown", "equal", "whose", "radio", "spoke", "human", "party"
		, "agree", "model", "chair", "fruit", "thick", "guess", "sharp", "crowd", "sight"
		, "hurry", "chief", "clock", "enter", "major", "fresh", "allow", "print", "block"
		, "chart", "event", "quart", "truck", "noise", "level", "throw", "shine", "broad"
		, "anger", "claim", "sugar", "death", "skill", "women", "thank", "match", "steel"
		, "guide", "apple", "pitch", "dream", "basic", "smell", "track", "shore", "sheet"
		, "favor", "spend", "chord", "share", "bread", "offer", "slave", "chick", "enemy"
		, "reply", "drink", "occur", "range", "steam", "meant", "teeth", "shell", "taipei"
		, "memory", "toilet", "temper", "height", "shader", "techno", "trance", "bottle", "rotate"
		, "resize", "telnet", "system", "mobile", "tablet"

		, "abject", "abjure", "accede", "accord", "accost", "accrue", "bitter", "biting", "acetic"
		, "acuity", "acumen", "adhere", "adroit", "advent", "advert", "agenda", "aghast", "alcove"
		, "allege", "allude", "allure", "amazon", "nectar", "amoral", "amulet", "anchor", "anemia"
		, "animus", "annals", "anneal", "anoint", "anthem", "antler", "apathy", "apiary", "aplomb"
		, "apogee", "appall", "append", "arable", "arcade", "arcane", "armada", "arroyo", "artery"
		, "aspire", "assail", "assent", "assert", "regent", "astral", "astute", "asylum", "attest"
		, "augury", "august", "avenge", "averse", "aviary", "babble", "badger", "baffle", "bauble"
		, "mystic", "finery", "fuddle", "grudge", "bemoan", "benign", "berate", "bereft", "bestow"
		, "betray", "bicker", "billow", "blanch", "dazzle", "blight", "gobble", "bovine", "brawny"
		, "sturdy", "brazen", "breach", "broach", "brooch", "browse", "buffet", "bungle", "cajole"
		, "callus", "callow", "canard", "candor", "canine", "canker", "canter", "carafe", "careen"
		, "career", "carnal", "casual", "caucus", "causal", "censor", "chaste", "chisel", "cipher"
		, "clamor", "cleave", "clique", "coddle", "codify", "coeval", "cogent", "cohere", "scraps"
		, "comely", "homely", "comity", "deport", "reckon", "concur", "thesis", "bruise", "convex"
		, "cordon", "corpus", "cosmic", "couple", "covert", "craven", "cringe", "dabble", "dapper"
		, "smudge", "dawdle", "dearth", "debase", "seduce", "debunk", "decant", "decree", "deface"
		, "defame", "defect", "defile", "defray", "delete", "delude", "deluge", "demean", "demise"
		, "demure", "depict", "deploy", "depose", "deride", "descry", "despot", "detain", "devise"
		, "devoid", "devout", "diadem", "dictum", "dilate", "dilute", "dinghy", "maroon", "mantle"
		, "dispel", "reduce", "divest", "divine", "docile", "docket", "dogged", "outfit", "dormer"
		, "dorsal", "dotage", "sullen", "drivel", "murmur", "drudge", "dulcet", "duress", "dynamo"
		, "earthy", "chapel", "efface", "effete", "effigy", "egoism", "egress", "elated", "elicit"
		, "elixir", "embark", "embody", "emboss", "emetic", "endear", "engage", "enigma", "puzzle"
		, "enjoin", "enmity", "entail", "entice", "entity", "fringe", "equine", "equity", "erotic"
		, "errant", "eschew", "esteem", "ethnic", "eulogy", "evince", "except", "excise", "exempt"
		, "exhale", "exhort", "urgent", "exhume", "exodus", "exotic", "extant", "extort", "mingle"
		, "facile", "fallow", "falter", "fathom", "feline", "ferret", "fervid", "fervor", "fester"
		, "fetter", "fiasco", "fickle", "figure", "pilfer", "filial", "filing", "finale", "finite"
		, "fitful", "thresh", "flaunt", "fleece", "flinch", "florid", "jetsam", "thrash", "fluted"
		, "groove", "fodder", "foible", "foment", "menace", "foster", "fracas", "fresco", "pastry"
		, "frieze", "frigid", "frolic", "litter", "fumble", "fusion", "futile", "gadfly", "galaxy"
		, "galley", "gambit", "gambol", "gamely", "jumble", "garish", "garner", "gauche", "flashy"
		, "gentry", "gentle", "sprout", "glamor", "glossy", "finish", "glower", "gratis", "grisly"
		, "grotto", "grouse", "mutter", "rumble", "grovel", "guffaw", "topple", "haggle", "hamper"
		, "harass", "harbor", "hazard", "heresy", "heyday", "primal", "hiatus", "homage", "homily"
		, "hubbub", "hubris", "humane", "humble", "hurtle", "hybrid", "rabies", "ignite", "imbibe"
		, "tenant", "immune", "immure", "impair", "impale", "impart", "impede", "retard", "import"
		, "impugn", "impute", "recite", "incite", "attire", "inroad", "indict", "indite", "induce"
		, "induct", "influx", "innate", "artful", "engulf", "inured", "invert", "invoke", "ironic"
		, "jabber", "jargon", "jaunty", "jocose", "jocund", "jostle", "jovial", "junket", "kernel"
		, "grouch", "kindle", "kismet", "curfew", "knotty", "labile", "lagoon", "layman", "lament"
		, "lancet", "larder", "latent", "lavish", "leaven", "leeway", "margin", "legacy", "legend"
		, "lethal", "levity", "libido", "limber", "limpid", "linger", "litany", "loathe", "loiter"
		, "lounge", "lumber", "luster", "morgue", "mangle", "malady", "malign", "mammal", "suckle"
		, "marked", "marred", "enlist", "martyr", "matrix", "mayhem", "meager", "medium", "medley"
		, "suitor", "menial", "mentor", "vulgar", "merger", "mettle", "miasma", "milieu", "dainty"
		, "choice", "minion", "minute", "mirage", "wretch", "mishap", "modish", "molten", "morbid"
		, "morose", "mosaic", "motley", "blotch", "peddle", "muddle", "muster", "myopic", "myriad"
		, "nausea", "nebula", "negate", "nether", "nettle", "nicety", "niggle", "novice", "nuance"
		, "nubile", "obtuse", "occult", "odious", "threat", "rustle", "opaque", "opiate", "orator"
		, "ordain", "ordeal", "orient", "ornate", "ossify", "outwit", "pacify", "palate", "pallet"
		, "pallid", "paltry", "pander", "infest", "pariah", "parity", "parley", "parish", "parody"
		, "patent", "pathos", "patina", "patois", "pauper", "pedant", "penury", "peruse", "pestle"
		, "mortar", "phobia", "phylum", "pinion", "beware", "marrow", "placid", "pliant", "plight"
		, "podium", "polity", "porous", "portly", "poseur", "potent", "potion", "prance", "prompt"
		, "outlaw", "psyche", "pummel", "pundit", "rabble", "pucker", "putrid", "quaint", "qualms"
		, "quarry", "squash", "queasy", "quench", "quiver", "quorum", "tatter", "rakish", "ramble"
		, "ramify", "rancid", "rancor", "random", "raffle", "rankle", "ratify", "ration", "ravage"
		, "maraud", "taiwan", "ravine", "reaper", "rebate", "rebuff", "rebuke", "recant", "recast"
		, "recess", "resort", "stench", "chorus", "refute", "regale", "regime", "relent", "relish"
		, "remiss", "render", "renege", "renown", "herald", "repast", "repeal", "repine", "memoir"
		, "repose", "resign", "retain", "retort", "revert", "revile", "revoke", "ribald", "riddle"
		, "robust", "rococo", "roster", "pulpit", "rotund", "rubble", "rubric", "rustic", "saline"
		, "sallow", "satire", "savant", "savory", "scanty", "refuse", "scheme", "schism", "scotch"
		, "scurry", "scurvy", "scorch", "season", "sedate", "seemly", "seethe", "septic", "shoddy"
		, "shrewd", "simian", "simile", "simper", "sinewy", "sleazy", "slight", "slough", "sledge"
		, "sleigh", "sluice", "snivel", "sodden", "solace", "solder", "somber", "sonnet", "sordid"
		, "sparse", "splice", "spruce", "nimble", "legato", "stanch", "stanza", "static", "stifle"
		, "stigma", "stodgy", "stolid", "stupor", "stymie", "subdue", "suborn", "succor", "sultry"
		, "sunder", "sundry", "supine", "supple", "suture", "swathe", "swerve", "sylvan", "tanner"
		, "tawdry", "tedium", "tender", "tenure", "tether", "thrall", "thrive", "throes", "throng"
		, "thwart", "tiller", "timbre", "tipple", "tirade", "tickle", "titter", "torpor", "torque"
		, "torrid", "totter", "touchy", "tremor", "furrow", "trifle", "trivia", "trough", "truism"
		, "tumult", "tundra", "turbid", "tureen", "turgid", "tycoon", "bridle", "disbar", "unique"
		, "unison", "unruly", "uproar", "upshot", "urbane", "urchin", "ursine", "utopia", "vagary"
		, "vassal", "vendor", "veneer", "venial", "verity", "vernal", "vertex", "viable", "vilify"
		, "virile", "virtue", "visage", "viscid", "vision", "volley", "voodoo", "vortex", "voyeur"
		, "waffle", "wallow", "wangle", "wiggle", "wanton", "warble", "warren", "waylay", "ambush"
		, "welter", "whimsy", "whinny", "winnow", "remote", "wither", "woeful", "wrench", "writhe"
		, "yeoman", "zealot", "zenith", "zephyr", "expose", "abacus", "arrant", "ascend", "ascent"
		, "barren", "baskin", "bazaar", "biased", "blithe", "boggle", "candid", "census", "coerce"
		, "comply", "crease", "detach", "dismal", "enzyme", "evolve", "exsert", "faucet", "fecund"
		, "fidget", "fixate", "frugal", "hallow", "harrow", "hollow", "hurdle", "incise", "infuse"
		, "ingest", "mature", "nibble", "notion", "obtain", "outset", "patron", "perish", "plaque"
		, "plunge", "prolix", "purvey", "railat", "rarefy", "redeem", "refine", "revere", "sanity"
		, "sheath", "shrill", "sponge", "stingy", "streak", "stride", "tamper", "thrift", "torpid"
		, "trudge", "virago", "gamete", "jejune", "kowtow", "moiety", "plasma", "quasar"

		, "number", "people", "little", "differ", "before", "follow", "change", "animal", "mother"
		, "father", "should", "answer", "school", "always", "letter", "second", "friend", "enough"
		, "though", "family", "direct", "happen", "better", "player", "during", "ground", "listen"
		, "travel", "simple", "toward", "center", "person", "appear", "govern", "notice", "beauty"
		, "strong", "behind", "street", "course", "object", "decide", "island", "record", "common"
		, "wonder", "equate", "engine", "settle", "weight", "matter", "circle", "divide", "sudden"
		, "square", "reason", "length", "region", "energy", "forest", "window", "summer", "winter"
		, "bright", "flower", "clothe", "either", "result", "phrase", "silent", "finger", "excite"
		, "middle", "moment", "spring", "nation", "method", "design", "bottom", "single", "twenty"
		, "melody", "office", "symbol", "garden", "choose", "doctor", "please", "locate", "insect"
		, "caught", "period", "effect", "expect", "modern", "corner", "supply", "danger", "create"
		, "rather", "string", "depend", "famous", "dollar", "stream", "planet", "colony", "search"
		, "yellow", "desert", "spread", "invent", "cotton", "chance", "gather", "column", "select"
		, "repeat", "plural", "oxygen", "pretty", "magnet", "silver", "branch", "suffix", "afraid"
		, "sister", "bought", "loader", "valley", "double", "arrive", "master", "parent", "charge"
		, "proper", "market", "degree", "speech", "nature", "motion", "liquid", "hsinchu", "village"
		, "graphic", "minimal", "speaker", "monitor", "perfume", "correct", "extreme", "browser"
		, "mission"

		, "abolish", "abridge", "abscond", "absolve", "abstain", "abusive", "abysmal", "acclaim"
		, "demerit", "actuary", "actuate", "proverb", "adamant", "address", "adjoibe", "adjunct"
		, "adverse", "affable", "affront", "agility", "agitate", "alchemy", "alimony", "earmark"
		, "amalgam", "amiable", "amnesia", "amnesty", "amorous", "amplify", "analogy", "anarchy"
		, "anguish", "angular", "annuity", "anodyne", "anomaly", "antique", "aphasia", "appease"
		, "apprise", "apropos", "arbiter", "archaic", "arduous", "arraign", "arrears", "arsenal"
		, "artisan", "artless", "ascetic", "ascribe", "aseptic", "asinine", "askance", "assuage"
		, "asunder", "atavism", "atrophy", "augment", "aureole", "auroral", "austere", "autopsy"
		, "avarice", "baleful", "ballast", "baroque", "barrage", "bastion", "bedizen", "beeline"
		, "beguile", "belabor", "belated", "bemused", "benefit", "benison", "berserk", "beseech"
		, "besiege", "bestial", "betoken", "betroth", "bigotry", "bilious", "bivouac", "bizarre"
		, "screech", "blatant", "bloated", "blunder", "bluster", "bolster", "bombast", "boorish"
		, "bravado", "swagger", "breadth", "brevity", "bristle", "brittle", "brocade", "brusque"
		, "bucolic", "buffoon", "bugaboo", "bullion", "bulwark", "buoyant", "burgeon", "burnish"
		, "cadaver", "cadence", "caliber", "callous", "calumny", "cantata", "canvass", "caprice"
		, "caption", "carnage", "carping", "carrion", "cascade", "catcall", "qualify", "caustic"
		, "censure", "centaur", "cession", "chagrin", "chalice", "chaotic", "chassis", "chasten"
		, "chortle", "chuckle", "chronic", "circlet", "circuit", "cistern", "citadel", "clamber"
		, "clangor", "clapper", "clarion", "bromide", "cloying", "pudding", "codicil", "cognate"
		, "cohabit", "cohorts", "collage", "scrappy", "collate", "deserts", "draught", "commune"
		, "compact", "compile", "comport", "bearing", "compute", "concave", "concede", "conceit"
		, "concise", "concoct", "concord", "condign", "condole", "condone", "conduit", "confide"
		, "confine", "congeal", "conifer", "conjure", "consign", "console", "consort", "drastic"
		, "contend", "contest", "context", "convene", "convert", "convoke", "copious", "cordial"
		, "cornice", "corrode", "wrinkle", "crinkle", "coterie", "courier", "bargain", "crabbed"
		, "peevish", "crevice", "cryptic", "cubicle", "cuisine", "culprit", "culvert", "curator"
		, "cursive", "cursory", "curtail", "cynical", "dappled", "deadpan", "debauch", "decorum"
		, "default", "deflect", "defrock", "defunct", "demotic", "denizen", "deplete", "deplore"
		, "violate", "despise", "despoil", "deviate", "devious", "devolve", "devotee", "diffuse"
		, "dilemma", "diorama", "disband", "discord", "disdain", "dismiss", "disport", "dissent"
		, "distant", "distend", "distill", "distort", "diurnal", "diverge", "diverse", "divulge"
		, "dormant", "dossier", "dribble", "trickle", "dubious", "ductile", "dwindle", "dynamic"
		, "earthly", "eclipse", "economy", "ecstasy", "rapture", "edifice", "egotism", "elusive"
		, "elysian", "elysium", "emanate", "embargo", "embrace", "embroil", "eminent", "empathy"
		, "emulate", "enclave", "endemic", "endorse", "engaged", "engross", "enhance", "entreat"
		, "environ", "epicure", "epigram", "epitaph", "epithet", "epitome", "equable", "equinox"
		, "erratic", "erudite", "flighty", "espouse", "eugenic", "euphony", "evasive", "excerpt"
		, "exclaim", "execute", "coroner", "expiate", "exploit", "expound", "expunge", "extrude"
		, "faction", "faculty", "falsify", "stumble", "fancied", "fancier", "fanfare", "fatuous"
		, "fawning", "febrile", "fertile", "ferment", "fervent", "festive", "figment", "finesse"
		, "finicky", "hothead", "fissure", "flaccid", "outrage", "flicker", "flutter", "flowery"
		, "flotsam", "fluency", "fluster", "stammer", "foliage", "foppish", "nuptial", "forfeit"
		, "forlorn", "forsake", "founder", "frantic", "fraught", "plaster", "fritter", "fulcrum"
		, "fulsome", "furtive", "gainsay", "galleon", "clipper", "pinnace", "garbled", "garnish"
		, "gazette", "generic", "genesis", "genteel", "germane", "gestate", "ghastly", "glacial"
		, "glaring", "glimmer", "glitter", "glutton", "gnarled", "shudder", "gourmet", "granary"
		, "stately", "grapple", "gratify", "gravity", "grimace", "hideous", "grumble", "oatmeal"
		, "cunning", "capsize", "hackles", "haggard", "halcyon", "halting", "hapless", "habitat"
		, "harping", "heckler", "heinous", "sterile", "primary", "primate", "hirsute", "holster"
		, "humdrum", "hummock", "husband", "mongrel", "hygiene", "idyllic", "igneous", "ignoble"
		, "illicit", "tenancy", "impasse", "impeach", "imperil", "impetus", "impiety", "impinge"
		, "impious", "implode", "implore", "oversee", "bewitch", "recital", "incense", "incline"
		, "incubus", "indices", "indulge", "infidel", "ingenue", "ingrate", "inhibit", "inkling"
		, "healthy", "insipid", "upright", "interim", "intrude", "invalid", "inveigh", "inverse"
		, "irksome", "isotope", "isthmus", "jocular", "jollity", "killjoy", "kindred", "kinetic"
		, "crochet", "laconic", "laggard", "lampoon", "languid", "languor", "larceny", "largess"
		, "lateral", "enliven", "lechery", "lectern", "leonine", "lexicon", "liaison", "license"
		, "lineage", "feature", "persist", "lionize", "willowy", "litotes", "gallows", "lunatic"
		, "macabre", "cremate", "magnate", "malaise", "compost", "mammoth", "manacle", "mandate"
		, "manumit", "marital", "marshal", "martial", "maudlin", "mawkish", "meander", "mediate"
		, "memento", "migrant", "militia", "mimicry", "mincing", "miserly", "missile", "missive"
		, "modicum", "mollify", "mordant", "mortify", "mottled", "blemish", "mundane", "nascent"
		, "nemesis", "nirvana", "noisome", "nomadic", "nominal", "nonplus", "nostrum", "notable"
		, "novelty", "noxious", "nullify", "nurture", "nourish", "obelisk", "oblique", "obloquy"
		, "obscure", "slavish", "obsequy", "obtrude", "obviate", "occlude", "oculist", "odorous"
		, "odyssey", "offhand", "ominous", "onerous", "optimum", "orifice", "osseous", "ovation"
		, "palette", "panacea", "panache", "papyrus", "parable", "paradox", "paragon", "parched"
		, "outcast", "outlook", "takeoff", "parquet", "partial", "parvenu", "passive", "varnish"
		, "paucity", "bookish", "penance", "pending", "suspend", "pensive", "perigee", "perjury"
		, "forward", "perturb", "pervert", "petrify", "phalanx", "phoenix", "piebald", "pigment"
		, "pillage", "pillory", "piquant", "pitfall", "pivotal", "placate", "placebo", "plaudit"
		, "plenary", "pliable", "plumage", "plumber", "plummet", "polemic", "politic", "portend"
		, "posture", "potable", "prattle", "precept", "precise", "preempt", "prelate", "prelude"
		, "premise", "presage", "presume", "pretend", "pretext", "prevail", "probity", "prodigy"
		, "profane", "progeny", "prolong", "promote", "prosaic", "prosody", "prosper", "protean"
		, "proviso", "prowess", "prudent", "psychic", "puerile", "pulsate", "pungent", "purport"
		, "rooster", "putrefy", "squelch", "quibble", "raiment", "rampant", "rampart", "rickety"
		, "ransack", "lottery", "rapport", "raucous", "fashion", "recluse", "recount", "rectify"
		, "recline", "redress", "refrain", "regatta", "regimen", "remnant", "remorse", "replete"
		, "replica", "repress", "reprise", "reprove", "repulse", "reputed", "requiem", "requite"
		, "rescind", "reserve", "residue", "elastic", "resolve", "resound", "respite", "restive"
		, "resurge", "retinue", "retract", "revelry", "reverie", "relapse", "rivulet", "roseate"
		, "rostrum", "rotunda", "rousing", "ruffian", "rummage", "salient", "salvage", "sarcasm"
		, "satiate", "saunter", "scourge", "scruple", "scuffle", "shuffle", "scuttle", "secrete"
		, "secular", "seismic", "seminal", "sensual", "lookout", "servile", "sextant", "shackle"
		, "shaving", "sheathe", "sherbet", "shimmer", "shyster", "sibling", "sinuous", "skeptic"
		, "slacken", "slander", "sleeper", "sleight", "slither", "smolder", "snicker", "snuffle"
		, "sojourn", "solicit", "soluble", "solvent", "somatic", "sophist", "spangle", "spartan"
		, "spatial", "spatula", "squalor", "stamina", "statute", "stealth", "stellar", "smother"
		, "stilted", "stipend", "stipple", "stratum", "studied", "stupefy", "stygian", "suavity"
		, "sublime", "subside", "subsidy", "subsume", "succumb", "suffuse", "tarnish", "surfeit"
		, "surmise", "surpass", "sustain", "swarthy", "swelter", "tactile", "tactful", "tantrum"
		, "tensile", "tension", "tenuous", "thermal", "thrifty", "titanic", "titular", "tonsure"
		, "torpedo", "torrent", "traduce", "travail", "tribune", "tribute", "trident", "trigger"
		, "trilogy", "trinket", "rolling", "turmoil", "typhoon", "tyranny", "umbrage", "uncanny"
		, "uncouth", "unction", "unearth", "hostage", "unfrock", "bastard", "unguent", "unkempt"
		, "unravel", "upbraid", "vacuous", "trample", "vagrant", "vampire", "vantage", "vaunted"
		, "venison", "ventral", "venture", "verbose", "verdant", "vertigo", "vestige", "vintner"
		, "virtual", "viscous", "vibrant", "vitiate", "voluble", "vulpine", "vulture", "waggish"
		, "warrant", "wastrel", "weather", "wheedle", "whittle", "willful", "winsome", "wistful"
		, "shrivel", "witless", "wizened", "worldly", "wrangle"

		, "abdomen", "abraded", "auspice", "balloon", "baneful", "beatify", "bequest", "brisket"
		, "cleanse", "clingto", "cloture", "commend", "conceal", "conjoin", "consent", "consume"
		, "contemn", "dawdler", "debacle", "degrade", "deprave", "dictate", "discern", "elation"
		, "engrave", "epistle", "erasure", "exscind", "extinct", "fallacy", "finical", "fission"
		, "fledged", "forbear", "forgery", "fortify", "fragile", "froward", "garment", "grooves"
		, "haughty", "immerse", "inflame", "leakage", "ostrich", "perfidy", "pertain", "petrous"
		, "portent", "poverty", "provoke", "prudish", "radiant", "raffish", "sawdust", "shallow"
		, "squalid", "steeply", "strands", "suffice", "sullied", "tedious", "torment", "touting"
		, "valiant"

		, "mitosis", "oxidize", "polymer", "wrought", "through", "picture", "country", "between"
		, "thought", "example", "science", "measure", "product", "numeral", "problem", "hundred"
		, "morning", "several", "against", "pattern", "certain", "machine", "contain", "develop"
		, "special", "produce", "nothing", "surface", "brought", "present", "general", "include"
		, "perhaps", "subject", "brother", "believe", "written", "million", "strange", "whether"
		, "century", "natural", "observe", "section", "receive", "trouble", "suggest", "collect"
		, "control", "decimal", "captain", "protect", "history", "element", "student", "imagine"
		, "provide", "capital", "soldier", "process", "operate", "compare", "current", "success"
		, "company", "arrange", "stretch", "require", "prepare", "discuss", "similar", "evening"
		, "connect", "station", "segment", "instant", "support", "keyboard", "earphone", "wireless"
		, "accuracy"

		, "overflow", "software", "hardware", "abdicate", "aberrant", "abeyance", "ablution"
		, "abortive", "abrasive", "abrogate", "absolute", "abstract", "abstruse", "academic"
		, "accolade", "accoutre", "acerbity", "addendum", "adherent", "adjacent", "adjutant"
		, "admonish", "advocacy", "advocate", "affected", "affinity", "agnostic", "agrarian"
		, "alacrity", "alienate", "allegory", "allocate", "alluvial", "ambience", "ambrosia"
		, "amenable", "amicable", "amputate", "anathema", "ancestry", "anecdote", "animated"
		, "annotate", "antecede", "antidote", "aperture", "aphorism", "apiarist", "apoplexy"
		, "apostate", "apposite", "appraise", "aptitude", "aquiline", "arboreal", "archives"
		, "aromatic", "artifice", "asperity", "aspirant", "asteroid", "atrocity", "atypical"
		, "aversion", "badinage", "barterer", "beatific", "befuddle", "begrudge", "behemoth"
		, "beholden", "belittle", "bequeath", "bereaved", "besmirch", "biennial", "blighted"
		, "blowhard", "bludgeon", "bohemian", "bouillon", "gracious", "brackish", "braggart"
		, "brandish", "brindled", "brochure", "browbeat", "buttress", "calamity", "capacity"
		, "captious", "carapace", "cardinal", "carillon", "carousal", "casualty", "catalyst"
		, "catapult", "cataract", "catholic", "cavalier", "celerity", "celibate", "cerebral"
		, "chaffing", "champion", "charisma", "chastise", "cherubic", "choleric", "churlish"
		, "ciliated", "chaperon", "clavicle", "clemency", "cloister", "coalesce", "coercion"
		, "cogitate", "cohesion", "coiffure", "colander", "colloquy", "colossal", "colossus"
		, "comatose", "communal", "compound", "compress", "comprise", "conclave", "confound"
		, "conjugal", "conspire", "construe", "contempt", "contrite", "contrive", "converge"
		, "converse", "coquette", "covenant", "covetous", "credence", "overture", "criteria"
		, "culinary", "culpable", "cupidity", "cynosure", "deadlock", "debonair", "decimate"
		, "decipher", "decorous", "decrepit", "defiance", "dishonor", "delirium", "delusion"
		, "delusive", "demeanor", "demented", "denounce", "deranged", "derelict", "derision"
		, "desolate", "detached", "deputize", "diatribe", "didactic", "dilatory", "disabuse"
		, "disarray", "disburse", "disclaim", "disclose", "discount", "discrete", "disgorge"
		, "disinter", "dislodge", "dispatch", "dispense", "disperse", "dissuade", "distinct"
		, "distrait", "distract", "doctrine", "document", "doggerel", "dogmatic", "doldrums"
		, "dolorous", "domicile", "domineer", "dominate", "dominant", "downcast", "nonsense"
		, "drudgery", "duration", "dyslexia", "chaplain", "eclectic", "ecliptic", "castrate"
		, "efficacy", "effusion", "ellipsis", "emblazon", "encircle", "emissary", "enamored"
		, "encipher", "encumber", "enduring", "energize", "enervate", "engaging", "engender"
		, "enormity", "ensconce", "enthrall", "mischief", "entrance", "hypnosis", "epilogue"
		, "episodic", "escapade", "esoteric", "ethereal", "euphoria", "embitter", "exacting"
		, "treasure", "execrate", "executor", "exegesis", "exertion", "exigency", "exiguous"
		, "exorcise", "intrigue", "outgoing", "expedite", "explicit", "exposure", "factious"
		, "factotum", "fallible", "fanciful", "fatalism", "feasible", "fruitful", "felicity"
		, "fidelity", "figurine", "filigree", "flagrant", "flippant", "flounder", "flourish"
		, "forensic", "forswear", "frenzied", "friction", "carefree", "fructify", "fruition"
		, "fugitive", "funereal", "galvanic", "gargoyle", "generate", "germinal", "gingerly"
		, "glossary", "finished", "gossamer", "gourmand", "graduate", "grandeur", "graphite"
		, "gratuity", "grudging", "porridge", "grueling", "gruesome", "gullible", "overturn"
		, "hallowed", "harangue", "headlong", "hedonist", "heedless", "hegemony", "hermetic"
		, "hibernal", "hilarity", "hindmost", "hireling", "historic", "homespun", "hoodwink"
		, "humility", "pedigree", "ideology", "idolatry", "ignominy", "illusion", "illusive"
		, "illusory", "imminent", "immolate", "imperial", "implicit", "impotent", "impunity"
		, "inchoate", "incident", "incisive", "inclined", "incubate", "indigent", "rightful"
		, "indolent", "inequity", "infamous", "infernal", "inflated", "infringe", "inherent"
		, "inimical", "initiate", "innuendo", "insomnia", "integral", "cemetery", "intimate"
		, "intrepid", "inundate", "submerge", "inveigle", "jaundice", "jettison", "jingoist"
		, "juncture", "straggle", "languish", "latitude", "marginal", "leniency", "levitate"
		, "libretto", "ligneous", "listless", "luminary", "luminous", "luscious", "lustrous"
		, "macerate", "madrigal", "maniacal", "manifest", "manifold", "mannered", "maritime"
		, "martinet", "maternal", "maverick", "mediocre", "memorial", "metaphor", "meteoric"
		, "militant", "militate", "minatory", "minutiae", "misnomer", "misogamy", "mitigate"
		, "mnemonic", "modulate", "molecule", "momentum", "monarchy", "monastic", "monetary"
		, "monogram", "monotony", "moribund", "motility", "mutilate", "mutinous", "natation"
		, "nauseate", "nauseous", "nautical", "nebulous", "neophyte", "nepotism", "nihilist"
		, "nugatory", "nutrient", "obdurate", "obituary", "oblivion", "obsidian", "obsolete"
		, "occident", "optician", "optimist", "optional", "opulence", "oracular", "oratorio"
		, "orthodox", "apparent", "outmoded", "outstrip", "hysteria", "pacifist", "palatial"
		, "palliate", "palpable", "pandemic", "paradigm", "parallel", "paramour", "paranoia"
		, "parasite", "parlance", "paroxysm", "partisan", "pastiche", "pastoral", "pathetic"
		, "touching", "pedagogy", "pedantic", "studious", "precinct", "peerless", "pellucid"
		, "penchant", "suspense", "penitent", "penumbra", "perverse", "petulant", "pharisee"
		, "pinnacle", "pittance", "platonic", "plebeian", "plethora", "pedestal", "polarize"
		, "polarity", "polyglot", "poultice", "preamble", "preclude", "predator", "prestige"
		, "pristine", "prodigal", "profound", "prolific", "prologue", "propound", "metrical"
		, "protocol", "protract", "protrude", "prurient", "pugilist", "puissant", "punitive"
		, "purchase", "purveyor", "putative", "gangrene", "quagmire", "quandary", "quietude"
		, "quisling", "quixotic", "rarefied", "rational", "ravenous", "rebuttal", "recourse"
		, "recreant", "redolent", "penology", "regicide", "regiment", "comeback", "relegate"
		, "relevant", "renegade", "renounce", "renovate", "repartee", "reprieve", "reprisal"
		, "reproach", "residual", "resonant", "reticent", "retiring", "retrench", "retrieve"
		, "reverent", "reverend", "rhapsody", "rhetoric", "riveting", "stampede", "ruminate"
		, "ruminant", "ruthless", "saboteur", "sadistic", "salutary", "sanction", "sanguine"
		, "sardonic", "saturate", "scabbard", "scaffold", "scavenge", "scenario", "seasoned"
		, "seasonal", "sedition", "sedulous", "seminary", "senility", "sensuous", "sentient"
		, "sentinel", "serenity", "serrated", "severity", "shambles", "sidereal", "simulate"
		, "sinecure", "singular", "sinister", "skirmish", "skittish", "slapdash", "slipshod"
		, "slovenly", "sluggard", "sluggish", "sobriety", "solecism", "solitude", "solstice"
		, "sonorous", "specious", "spectral", "spectrum", "sporadic", "sportive", "spurious"
		, "squabble", "squander", "staccato", "stagnant", "stalwart", "stickler", "stockade"
		, "striated", "strident", "stultify", "subpoena", "subtlety", "supplant", "suppress"
		, "surmount", "swindler", "sybarite", "symmetry", "lopsided", "synoptic", "taciturn"
		, "talisman", "tangible", "temerity", "temporal", "tenacity", "terminus", "terminal"
		, "tertiary", "testator", "thematic", "thespian", "throttle", "strangle", "tightwad"
		, "timidity", "timorous", "handsome", "tortuous", "traverse", "travesty", "treatise"
		, "tribunal", "trifling", "truncate", "turncoat", "tutelage", "tutelary", "ulterior"
		, "ultimate", "eventual", "unctuous", "unfetter", "ungainly", "unsavory", "unseemly"
		, "untoward", "unwieldy", "unwonted", "uxorious", "vagabond", "validate", "vanguard"
		, "vaporize", "vegetate", "vehement", "velocity", "vendetta", "venerate", "veracity"
		, "verbatim", "verbiage", "victuals", "vigilant", "vignette", "virtuoso", "virulent"
		, "visceral", "vitreous", "volatile", "volition", "warranty", "windfall", "withhold"
		, "wizardry"


	, "abrasion", "abundant", "acarpous", "adhesion", "amortize", "ardently", "asterisk"
		, "bewilder", "calipers", "coherent", "commuter", "condense", "deviance", "disallow"
		, "distress", "edacious", "effluvia", "emaciate", "embezzle", "encomium", "entangle"
		, "escalate", "feckless", "ferocity", "fleeting", "fragrant", "frenetic", "grievous"
		, "impaired", "impudent", "impugned", "inasmuch", "involute", "luculent", "malinger"
		, "massacre", "middling", "mortuary", "numbness", "occluded", "overhaul", "perilous"
		, "permeate", "poignant", "precepts", "prudence", "pungency", "recitals", "renowned"
		, "repineat", "resigned", "resortto", "rollcall", "scribble", "sequence", "sidestep"
		, "synopsis", "teetotal", "underbid", "undulate", "valorous", "vanquish", "vigorous"

	, "epiphany", "nihilism", "notarize", "parabola", "taxonomy", "tectonic", "ziggurat"
	, "sentence", "together", "children", "mountain", "question", "complete", "remember"
	, "interest", "multiply", "possible", "thousand", "language", "position", "material"
	, "syllable", "probable", "fraction", "exercise", "describe", "consider", "industry"
	, "straight", "surprise", "practice", "separate", "indicate", "electric", "neighbor"
	, "triangle", "continue", "subtract", "opposite", "shoulder", "property", "solution"
	, "division", "original", "populate", "quotient", "framework", "headphone"

		, "abominate", "accessory", "acclimate", "acclivity", "eargaifor", "accretion", "acidulous"
		, "acoustics", "acquiesce", "acquittal", "actuarial", "addiction", "adulation", "adversary"
		, "adversity", "aesthetic", "affidavit", "affluence", "aggregate", "alleviate", "ambiguous"
		, "amenities", "amorphous", "amphibian", "analgesic", "analgesia", "analogous", "anarchist"
		, "ancillary", "animosity", "anomalous", "anonymity", "anthology", "antipathy", "antiquity"
		, "apologist", "apprehend", "arbitrary", "arbitrate", "arboretum", "archetype", "arrogance"
		, "artifacts", "ascertain", "aspersion", "assiduous", "assurance", "atheistic", "attentive"
		, "attenuate", "attribute", "attrition", "audacious", "automaton", "auxiliary", "avalanche"
		, "avocation", "avuncular", "bacchanal", "bantering", "barefaced", "barrister", "solicitor"
		, "luxuriate", "beatitude", "bedraggle", "beleaguer", "bellicose", "bicameral", "billowing"
		, "blasphemy", "bombastic", "bountiful", "bourgeois", "bristling", "buccaneer", "burlesque"
		, "calorific", "capacious", "capillary", "cataclysm", "catechism", "catharsis", "cathartic"
		, "cauterize", "cavalcade", "celestial", "hereafter", "afterlife", "centurion", "certitude"
		, "cessation", "chameleon", "charlatan", "chicanery", "chronicle", "hindsight", "scrimmage"
		, "clientele", "climactic", "coagulate", "coalition", "cognitive", "collation", "collusion"
		, "compliant", "component", "composure", "concerted", "concordat", "conducive", "congenial"
		, "congruent", "connubial", "matrimony", "patrimony", "conscript", "consensus", "consonant"
		, "contagion", "contrived", "contusion", "conundrum", "convivial", "corollary", "corporeal"
		, "corpulent", "corpuscle", "correlate", "corrosive", "credulity", "crescendo", "crotchety"
		, "dauntless", "debutante", "decadence", "deciduous", "declivity", "deducible", "defeatist"
		, "defection", "deference", "defoliate", "dehydrate", "delineate", "demagogue", "denigrate"
		, "battalion", "depravity", "deprecate", "institute", "desecrate", "desiccate", "desperado"
		, "desperate", "destitute", "desultory", "deterrent", "dexterous", "dichotomy", "diligence"
		, "disavowal", "discomfit", "discourse", "discredit", "disembark", "disengage", "disfigure"
		, "dismantle", "dismember", "disparage", "disparate", "disparity", "dissemble", "dissident"
		, "dissipate", "diversion", "ferocious", "doddering", "persevere", "draconian", "duplicity"
		, "dyspeptic", "dysentery", "ebullient", "eccentric", "selective", "ecologist", "ecosystem"
		, "sovereign", "effectual", "effective", "effluvium", "effulgent", "egregious", "elaborate"
		, "eloquence", "elucidate", "emaciated", "embellish", "embroider", "embryonic", "emollient"
		, "emolument", "empirical", "encompass", "enrapture", "enumerate", "enunciate", "ephemeral"
		, "epicurean", "equipoise", "equitable", "equivocal", "erroneous", "scholarly", "espionage"
		, "estimable", "estranged", "ethnology", "etymology", "euphemism", "evocative", "exchequer"
		, "excoriate", "exculpate", "execrable", "executive", "judiciary", "exemplary", "exemplify"
		, "exonerate", "expansive", "expatiate", "expedient", "expertise", "expletive", "explicate"
		, "expurgate", "extenuate", "extirpate", "extricate", "extrinsic", "extrovert", "fabricate"
		, "facetious", "facsimile", "squeamish", "fecundity", "firebrand", "trickster", "fluctuate"
		, "foolhardy", "prefigure", "foresight", "forestall", "formality", "fortitude", "fractious"
		, "franchise", "frivolous", "frugality", "frustrate", "fulminate", "fusillade", "galvanize"
		, "garrulous", "genealogy", "geniality", "gentility", "genuflect", "germinate", "gibberish"
		, "glutinous", "graduated", "grandiose", "granulate", "grievance", "grotesque", "guileless"
		, "gustatory", "overthrow", "gyroscope", "habituate", "hackneyed", "haphazard", "harbinger"
		, "harrowing", "hazardous", "headfirst", "hermitage", "heterodox", "hibernate", "hierarchy"
		, "hindrance", "holocaust", "hortatory", "hostility", "husbandry", "hyperbole", "imbalance"
		, "imbroglio", "immutable", "impartial", "impassive", "impending", "imperious", "collected"
		, "impetuous", "implement", "implicate", "impolitic", "importune", "imposture", "impromptu"
		, "improvise", "imprudent", "impudence", "inanimate", "incarnate", "personify", "incentive"
		, "inception", "incessant", "incidence", "incipient", "inclement", "inclusive", "incognito"
		, "increment", "inculcate", "incumbent", "incursion", "indelible", "indemnify", "indenture"
		, "indigence", "righteous", "indignity", "inductive", "indulgent", "inebriate", "ineffable"
		, "inerrancy", "infantile", "penetrate", "infirmity", "ingenious", "ingenuous", "ingrained"
		, "inhibited", "injurious", "innocuous", "healthful", "wholesome", "insensate", "insidious"
		, "insinuate", "insolence", "insolvent", "instigate", "insurgent", "integrate", "integrity"
		, "intellect", "interdict", "intervene", "intrinsic", "introvert", "intuition", "overwhelm"
		, "invective", "invidious", "irascible", "itinerant", "itinerary", "jaundiced", "judicious"
		, "juridical", "juxtapose", "entourage", "laborious", "labyrinth", "lassitude", "lethargic"
		, "liability", "libertine", "liquidate", "longevity", "lubricate", "lucrative", "ludicrous"
		, "dignitary", "luxuriant", "maculated", "maelstrom", "magnitude", "maladroit", "malicious"
		, "malignant", "malleable", "mandatory", "manifesto", "mannerism", "marsupial", "masochist"
		, "masticate", "matriarch", "mausoleum", "menagerie", "mendicant", "mercenary", "mercurial"
		, "mesmerize", "microcosm", "miniature", "migratory", "exquisite", "mischance", "miscreant"
		, "momentous", "monograph", "moodiness", "mortician", "multiform", "narrative", "navigable"
		, "nefarious", "neologism", "niggardly", "nocturnal", "nonentity", "nostalgia", "notoriety"
		, "gradation", "nutrition", "obeisance", "obfuscate", "objective", "oblivious", "obnoxious"
		, "obsessive", "obstinate", "offensive", "officious", "olfactory", "oligarchy", "onslaught"
		, "slaughter", "opportune", "ordinance", "oscillate", "ostracize", "blackball", "outskirts"
		, "outspoken", "pachyderm", "palatable", "parchment", "palpitate", "panegyric", "panoramic"
		, "pantomime", "parameter", "paramount", "inamorata", "parochial", "parsimony", "partition"
		, "patriarch", "patrician", "patronize", "pecuniary", "pedagogue", "pendulous", "perdition"
		, "perennial", "perforate", "perimeter", "periphery", "permeable", "perpetual", "pertinent"
		, "pervasive", "pessimism", "phenomena", "philology", "piecemeal", "plaintive", "platitude"
		, "plausible", "plenitude", "poignancy", "pomposity", "ponderous", "posterity", "postulate"
		, "potentate", "potential", "potpourri", "practical", "pragmatic", "precedent", "precipice"
		, "precursor", "prefatory", "prevalent", "privation", "defalcate", "profusion", "prognosis"
		, "prolixity", "prominent", "propagate", "prophetic", "horoscope", "proponent", "propriety"
		, "proscribe", "prostrate", "prototype", "provender", "provident", "provision", "proximity"
		, "pseudonym", "psychosis", "pugnacity", "pulmonary", "pulverize", "purgatory", "purported"
		, "quadruped", "qualified", "querulous", "quiescent", "quizzical", "quotidian", "raconteur"
		, "rapacious", "rationale", "reinstate", "receptive", "recession", "recipient", "reconcile"
		, "recondite", "makeshift", "rectitude", "recumbent", "recurrent", "redundant", "refectory"
		, "refulgent", "refurbish", "reimburse", "reiterate", "rejoinder", "remission", "rendition"
		, "reparable", "repellent", "replenish", "replicate", "reprimand", "reprobate", "repudiate"
		, "repulsion", "reputable", "requisite", "resilient", "restraint", "resurrect", "retaliate"
		, "retentive", "backslide", "revulsion", "rotundity", "rusticate", "sagacious", "salacious"
		, "sanctuary", "sartorial", "satellite", "satirical", "saturnine", "scapegoat", "schematic"
		, "scintilla", "secession", "seclusion", "sectarian", "sedentary", "semblance", "sepulcher"
		, "sequester", "servitude", "sidetrack", "sibylline", "skinflint", "solemnity", "soliloquy"
		, "somnolent", "sophistry", "soporific", "spasmodic", "transpose", "stalemate", "statutory"
		, "steadfast", "suffocate", "stipulate", "stratagem", "stricture", "stringent", "subaltern"
		, "subjugate", "sublimate", "succulent", "summation", "sumptuous", "supersede", "suppliant"
		, "surrogate", "sycophant", "syllogism", "symbiosis", "synthesis", "synthetic", "tantalize"
		, "tarantula", "temperate", "temporize", "tenacious", "tentative", "theocracy", "titillate"
		, "tractable", "elevation", "transient", "transmute", "transpire", "transport", "trappings"
		, "traumatic", "tremulous", "trenchant", "overblown", "turpitude", "ultimatum", "unanimity"
		, "unbridled", "undermine", "unearthly", "unfeigned", "unfledged", "universal", "unscathed"
		, "unsightly", "unsullied", "untenable", "unwitting", "vacillate", "variegate", "venerable"
		, "ventilate", "veracious", "verbalize", "verdigris", "veritable", "versatile", "vicarious"
		, "vigilante", "vindicate", "visionary", "vitriolic", "vivacious", "sprightly", "voracious"
		, "vouchsafe", "warranted", "whimsical", "withdrawn", "withstand", "witticism", "acclaimed"
		, "aggravate", "amendment", "apartheid", "apathetic", "arabesque", "atonement", "blandness"
		, "blueprint", "castigate", "chastened", "cognition", "cognizant", "commingle", "constrict"
		, "credulous", "desiccant", "desuetude", "dexterity", "diffident", "distorted", "dogmatism"
		, "emergence", "endearing", "epicurean", "eradicate", "evaporate", "expiation", "extensive"
		, "fertilize", "flammable", "flaunting", "garrulity", "gaucherie", "gloatover", "hoipolloi"
		, "hypocrisy", "implosion", "indolence", "infertile", "infuriate", "itinerate", "laudatory"
		, "lubricant", "lucubrate", "mendacity", "negligent", "nonplused", "obtrusive", "ostracism"
		, "petrified", "polemical", "premature", "rancorous", "recreancy", "reluctant", "repulsive"
		, "serration", "severance", "splenetic", "summarily", "tarnished", "tautology", "tolerable"
		, "vigilance", "warmonger"

	, "fiduciary", "xenophobe"

	, "represent", "paragraph", "difficult", "character", "necessary", "determine", "continent"
	, "condition", "substance"

	, "abbreviate", "aberration", "abnegation", "abominable", "aboriginal", "abscission", "abstemious"
	, "abstinence", "accelerate", "accessible", "accomplice", "acrophobia", "adjuration", "adulterate"
	, "affliction", "aggrandize", "alimentary", "allegiance", "altruistic", "amalgamate", "ambulatory"
	, "ameliorate", "anesthetic", "annihilate", "antagonism", "anthropoid", "anticlimax", "antiquated"
	, "antiseptic", "antithesis", "apiculture", "apocryphal", "apolitical", "apothecary", "apotheosis"
	, "apparition", "appreciate", "arrhythmic", "articulate", "ascendancy", "assimilate", "assumption"
	, "astringent", "asymmetric", "auspicious", "autocratic", "autonomous", "benefactor", "beneficent"
	, "beneficial", "benevolent", "bifurcated", "intolerant", "boisterous", "bowdlerize", "buffoonery"
	, "cadaverous", "calculated", "capitulate", "capricious", "caricature", "censorious", "centigrade"
	, "centrifuge", "chauvinist", "chimerical", "chivalrous", "circuitous", "circumvent", "cognizance"
	, "collateral", "colloquial", "comestible", "commandeer", "commodious", "compatible", "compelling"
	, "compulsion", "compulsory", "compulsive", "compendium", "complement", "compliance", "complicity"
	, "comprehend", "compromise", "concentric", "conception", "concession", "conclusive", "concurrent"
	, "condescend", "condiments", "confidence", "confiscate", "confluence", "conformity", "conformist"
	, "congenital", "congruence", "conjecture", "connivance", "consecrate", "consonance", "conspiracy"
	, "constraint", "consummate", "contention", "contiguous", "continence", "contingent", "contraband"
	, "contravene", "controvert", "convention", "conversant", "conveyance", "conviction", "convoluted"
	, "convulsion", "cornucopia", "corrugated", "cumbersome", "cumulative", "curmudgeon", "standstill"
	, "debilitate", "decapitate", "decelerate", "definitive", "degenerate", "deliberate", "demolition"
	, "denotation", "deposition", "depreciate", "derivative", "derivation", "derogatory", "despondent"
	, "impoverish", "detonation", "detraction", "religiouof", "diabolical", "diaphanous", "diffidence"
	, "digression", "dilettante", "diminution", "discerning", "discompose", "disconcert", "discordant"
	, "discretion", "discursive", "disgruntle", "dishearten", "disheveled", "disjointed", "dispirited"
	, "dissection", "dissonance", "distraught", "effectuate", "effeminate", "emasculate", "effrontery"
	, "elliptical", "emancipate", "compassion", "endearment", "enterprise", "entomology", "equanimity"
	, "equestrian", "equivocate", "eulogistic", "euthanasia", "evanescent", "evenhanded", "exacerbate"
	, "exasperate", "chancellor", "exorbitant", "expatriate", "expository", "extraneous", "exuberance"
	, "facilitate", "dissension", "factitious", "fallacious", "fanaticism", "fastidious", "fathomless"
	, "felicitous", "fictitious", "figurative", "filibuster", "freebooter", "flamboyant", "foreboding"
	, "foreshadow", "forerunner", "formidable", "forthright", "fortuitous", "fraudulent", "frolicsome"
	, "functional", "gargantuan", "gastronomy", "generality", "crossbreed", "geriatrics", "gratuitous"
	, "gregarious", "headstrong", "histrionic", "historical", "illuminate", "imbecility", "immaculate"
	, "immobility", "impalpable", "impassable", "impeccable", "credential", "impediment", "impenitent"
	, "imperative", "impervious", "implacable", "masquerade", "impregnate", "speechless", "inaugurate"
	, "incendiary", "incidental", "incinerate", "incoherent", "indicative", "indigenous", "inebriated"
	, "intoxicate", "inevitable", "inexorable", "infallible", "infiltrate", "infraction", "ingratiate"
	, "inimitable", "iniquitous", "innovation", "inordinate", "inquisitor", "insatiable", "insensible"
	, "insightful", "insouciant", "insularity", "intangible", "interloper", "intimidate", "invalidate"
	, "inveterate", "invincible", "inviolable", "invocation", "iridescent", "irrelevant", "irresolute"
	, "indecisive", "indecision", "jeopardize", "jubilation", "juggernaut", "spoilsport", "laceration"
	, "lachrymose", "lackluster", "lascivious", "permissive", "libidinous", "licentious", "lineaments"
	, "linguistic", "litigation", "understate", "loquacious", "lugubrious", "magistrate", "malapropos"
	, "malcontent", "malefactor", "malevolent", "malingerer", "malodorous", "vertebrate", "pronounced"
	, "manipulate", "meddlesome", "meditation", "melancholy", "mendacious", "mercantile", "methodical"
	, "meticulous", "metropolis", "millennium", "miscellany", "misconduct", "misgivings", "misogynist"
	, "monochrome", "monolithic", "monotheism", "monumental", "moratorium", "undertaker", "mountebank"
	, "munificent", "narcissist", "necromancy", "negligence", "negligible", "favoritism", "impersonal"
	, "nutritious", "obligatory", "obliterate", "obsequious", "omnipotent", "omniscient", "omnivorous"
	, "opalescent", "opprobrium", "ordination", "ostensible", "outlandish", "palimpsest", "paraphrase"
	, "partiality", "peccadillo", "pedestrian", "pejorative", "perceptive", "percussion", "peremptory"
	, "perfidious", "peripheral", "pernicious", "peroration", "perpetrate", "perpetuate", "personable"
	, "perversion", "philistine", "phlegmatic", "plagiarize", "plasticity", "plebiscite", "referendum"
	, "plutocracy", "podiatrist", "polygamist", "pontifical", "interstice", "soothsayer", "posthumous"
	, "postmortem", "pragmatist", "precarious", "precocious", "predispose", "preeminent", "prehensile"
	, "prescience", "pretension", "primordial", "proclivity", "prodigious", "profligate", "progenitor"
	, "projectile", "promontory", "promulgate", "propensity", "propitiate", "propitious", "propulsive"
	, "proscenium", "prosperity", "prosperous", "provenance", "providence", "provincial", "putrescent"
	, "pyromaniac", "quarantine", "ragamuffin", "ramshackle", "recidivism", "reciprocal", "recuperate"
	, "refraction", "refractory", "rejuvenate", "relinquish", "remediable", "remittance", "rendezvous"
	, "reparation", "repertoire", "repository", "repugnance", "resentment", "resolution", "resumption"
	, "retrograde", "rhapsodize", "saccharine", "sacrosanct", "salubrious", "sanguinary", "scrupulous"
	, "scrutinize", "scurrilous", "seasonable", "voluptuous", "serpentine", "simplistic", "smattering"
	, "solicitous", "sophomoric", "spoonerism", "stentorian", "stereotype", "stratified", "subjective"
	, "subliminal", "submissive", "subsequent", "subsidiary", "subterfuge", "subversive", "suffragist"
	, "supplicate", "supplicant", "sustenance", "tangential", "tantamount", "taxonomist", "threadbare"
	, "topography", "touchstone", "trajectory", "transcribe", "transition", "transitory", "truculence"
	, "turbulence", "ubiquitous", "unassuaged", "unassuming", "underlying", "underscore", "undulating"
	, "unerringly", "uniformity", "unilateral", "unrequited", "uproarious", "avantgarde", "variegated"
	, "vernacular", "vindictive", "vociferous", "voluminous", "vulnerable", "wanderlust", "xenophobia"

	, "abdication", "accentuate", "admonitory", "ambivalent", "assailwith", "calumniate", "coalescing"
	, "combustion", "curriculum", "denouement", "divergence", "drowsiness", "ebullience", "ecumenical"
	, "electorate", "engrossing", "evaluating", "exhaustive", "extralegal", "extricable", "figurehead"
	, "floridness", "hospitable", "iconoclast", "idolatrous", "incumbents", "indelicate", "indistinct"
	, "liberality", "lubricious", "mettlesome", "moderation", "nonchalant", "picaresque", "precursory"
	, "profundity", "protracted", "pugnacious", "recompense", "redemptive", "resilience", "sanctimony"
	, "stigmatize", "temperance", "transgress", "veneration", "vituperate", "volubility"

	, "antebellum", "chromosome", "hemoglobin", "hypotenuse", "instrument", "dictionary", "experiment"
	, "particular", "especially"


	, "experience", "accommodate", "acknowledge", "acrimonious", "affiliation", "affirmation", "altercation"
	, "ambivalence", "anachronism", "protagonist", "antecedents", "apocalyptic", "appellation"
	, "application", "approbation", "appropriate", "archaeology", "archipelago", "aristocracy", "astigmatism"
	, "bacchanalia", "belligerent", "benediction", "beneficiary", "bereavement", "bombardment", "braggadocio"
	, "bureaucracy", "cacophonous", "calligraphy", "camaraderie", "carnivorous", "castigation", "catastrophe"
	, "categorical", "centrifugal", "centripetal", "cerebration", "ceremonious", "circumspect", "clairvoyant"
	, "clandestine", "coincidence", "collaborate", "combustible", "comeuppance", "commemorate", "commiserate"
	, "compilation", "complacency", "complaisant", "compunction", "concatenate", "concomitant", "connoisseur"
	, "connotation", "consistency", "constituent", "contaminate", "contentious", "contortions", "contrivance"
	, "correlation", "corroborate", "countenance", "countermand", "counterpart", "crestfallen", "compartment"
	, "culmination", "decrepitude", "degradation", "deleterious", "demographic", "depredation", "institution"
	, "dereliction", "determinate", "detrimental", "dialectical", "dilapidated", "disaffected", "discernible"
	, "discrepancy", "disjunction", "disquietude", "disseminate", "dissimulate", "dissolution", "distinction"
	, "distinctive", "doctrinaire", "sovereignty", "egotistical", "ejaculation", "elaboration", "encomiastic"
	, "enfranchise", "equilibrium", "inestimable", "executioner", "legislature", "existential", "expeditious"
	, "expenditure", "expropriate", "extradition", "impassioned", "florescence", "forbearance", "forthcoming"
	, "functionary", "fundamental", "gerontology", "gerrymander", "haughtiness", "herbivorous", "hinterlands"
	, "homeostasis", "homogeneous", "hydrophobia", "ichthyology", "illimitable", "impecunious", "impermeable"
	, "impertinent", "implausible", "implication", "significant", "importunate", "imprecation", "impregnable"
	, "impropriety", "improvident", "impuissance", "inalienable", "incantation", "incarcerate", "incarnation"
	, "incongruity", "incontinent", "incorporate", "incorporeal", "incredulity", "incredulous", "incriminate"
	, "indentation", "indifferent", "indignation", "indomitable", "indubitable", "industrious", "ineffectual"
	, "ineluctable", "resourceful", "uninhibited", "inopportune", "inquisitive", "inscrutable", "insuperable"
	, "internecine", "interpolate", "interregnum", "interrogate", "intractable", "irrefutable", "irreparable"
	, "irreverence", "irrevocable", "halfhearted", "legerdemain", "lilliputian", "magisterial", "magnanimity"
	, "malapropism", "malediction", "maleficient", "malfeasance", "materialism", "matriculate", "sentimental"
	, "megalomania", "mellifluous", "memorialize", "quicksilver", "misanthrope", "misconstrue", "misdemeanor"
	, "mollycoddle", "mutablility", "nonchalance", "nondescript", "numismatist", "nourishment", "odoriferous"

	, "omnipresent", "opportunist", "optometrist", "orientation", "orthography", "overbearing", "overweening"
	, "overwrought", "painstaking", "pandemonium", "parallelism", "perfunctory", "peripatetic", "perspicuity"
	, "perspicuous", "wrongheaded", "pharisaical", "philanderer", "philatelist", "physiognomy", "piscatorial"
	, "commonplace", "practicable", "precipitant", "precipitate", "precipitous", "predecessor", "predicament"
	, "premeditate", "premonition", "premonitory", "prerogative", "pretentious", "prevaricate", "problematic"
	, "procurement", "prohibitive", "proletarian", "proliferate", "promiscuous", "propinquity", "proselytize"
	, "provisional", "provocative", "pterodactyl", "pulchritude", "punctilious", "rationalize", "reactionary"
	, "reciprocate", "redoubtable", "reminiscent", "remonstrate", "reprobation", "requisition", "resignation"
	, "respiration", "resplendent", "restitution", "resuscitate", "retribution", "retroactive", "reverberate"
	, "rudimentary", "scintillate", "sententious", "serendipity", "spendthrift", "spontaneity", "subordinate"
	, "subservient", "subsistence", "substantial", "substantive", "superficial", "superfluous", "superimpose"
	, "supposition", "susceptible", "synchronous", "teetotalism", "temperament", "tempestuous", "tendentious"
	, "termination", "terminology", "terrestrial", "tessellated", "theoretical", "therapeutic", "translucent"
	, "transparent", "trepidation", "tribulation", "unequivocal", "unfaltering", "unmitigated", "unobtrusive"
	, "unwarranted", "valedictory", "valediction", "venturesome", "verisimilar", "vicissitude", "vivisection"

	, "acquiescein", "acquisition", "benevolence", "commendable", "consolation", "conspicuous", "counterfeit"
	, "countervail", "deferential", "disencumber", "dissipation", "divestiture", "earthenware", "encapsulate"
	, "encumbrance", "excoriation", "exoneration", "expostulate", "flexibility", "fulmination", "ignominious"
	, "inadvertent", "incongruous", "intersperse", "machination", "malevolence", "mischievous", "opprobrious"
	, "ostentation", "palpability", "parenthesis", "predominate", "propagation", "reciprocity", "vacillation"

	, "temperature", "adventitious", "alliteration", "ambidextrous", "amphitheater", "antediluvian", "apprehensive"
	, "astronomical", "authenticate", "bacchanalian", "unregenerate", "blandishment", "cantankerous", "carcinogenic"
	, "cardiologist", "cartographer", "championship", "choreography", "circumscribe", "commensurate", "compensatory"
	, "conciliatory", "confidential", "conglomerate", "constituency", "constitution", "contumacious", "conventional"
	, "disconsolate", "discriminate", "disingenuous", "disputatious", "disquisition", "dissertation", "indoctrinate"
	, "eccentricity", "ecclesiastic", "embezzlement", "encroachment", "enterprising", "entrepreneur", "exhilarating"
	, "interjection", "inextricable", "fermentation", "gerontocracy", "hieroglyphic", "humanitarian", "hypocritical"
	, "hypothetical", "iconoclastic", "idiosyncrasy", "impenetrable", "imponderable", "inarticulate", "incandescent"
	, "incapacitate", "incommodious", "incompatible", "incorrigible", "incrustation", "indisputable", "indissoluble"
	, "insalubrious", "insurrection", "interminable", "intermittent", "invulnerable", "irremediable", "jurisdiction"
	, "kaleidoscope", "kleptomaniac", "machinations", "magniloquent", "mealymouthed", "intermediary", "meretricious"
	, "metaphysical", "misadventure", "multifarious", "multilingual", "multiplicity", "nomenclature", "noncommittal"
	, "obstetrician", "obstreperous", "onomatopoeia", "ostentatious", "paleontology", "pathological", "pediatrician"
	, "pertinacious", "commonwealth", "predetermine", "predilection", "preposterous", "presentiment", "presumptuous"
	, "prophylactic", "protuberance", "psychiatrist", "psychopathic", "quintessence", "ramification", "recalcitrant"
	, "recapitulate", "regeneration", "rehabilitate", "reminiscence", "remunerative", "repercussion", "sacrilegious"
	, "denomination", "feebleminded", "somnambulist", "substantiate", "supercilious", "surveillance", "tautological"
	, "tranquillity", "transcendent", "unassailable", "unintimating", "vainglorious", "vituperative"

	, "adulteration", "antithetical", "chastisement", "complacently", "complaisance", "detumescence", "enormousness"
	, "incoherently", "inflammatory", "intransigent", "labyrinthine", "parsimonious", "perspicacity", "propitiatory"
	, "rejuvenation", "unencumbered"


	, "nonsectarian", "totalitarian"


	, "adjoursuspend", "agglomeration", "animadversion", "appurtenances", "authoritarian", "authoritative"
	, "unceremonious", "commemorative", "complementary", "comprehensive", "conflagration", "consanguinity"
	, "conscientious", "consequential", "consolidation", "consternation", "decomposition", "dermatologist"
	, "determination", "disinterested", "dispassionate", "effervescence", "exceptionable", "expostulation"
	, "extrapolation", "gesticulation", "grandiloquent", "hallucination", "herpetologist", "heterogeneous"
	, "horticultural", "hypercritical", "hypochondriac", "disproportion", "imperceptible", "imperturbable"
	, "inadvertently", "inconsistency", "indefatigable", "indeterminate", "infinitesimal", "insubstantial"
	, "intransigence", "introspective", "irrepressible", "irretrievable", "jurisprudence", "lackadaisical"
	, "lexicographer", "versification", "manifestation", "metallurgical", "metamorphosis", "miscellaneous"
	, "monochromatic", "ornithologist", "paraphernalia", "peregrination", "perspicacious", "physiological"
	, "preponderance", "preternatural", "primogeniture", "procrastinate", "prognosticate", "psychosomatic"
	, "pusillanimous", "ratiocination", "recrimination", "reprehensible", "retrospective", "sanctimonious"
	, "sensitization", "sophisticated", "superannuated", "supernumerary", "surreptitious", "belligerently"
	, "corroboration", "introspection", "matriculation", "resuscitation", "transgression", "unaccountable"
	, "unimpeachable", "unprecedented", "prepossessing", "ventriloquist", "beirreconcilab", "discountenance"
	, "imperviousness", "implausibility", "susceptibility", "verisimilitude", "anthropologist", "circumlocution"
	, "claustrophobia", "conglomeration", "disapprobation", "discriminating", "disenfranchise", "disinclination"
	, "epistemologist", "extemporaneous", "indiscriminate", "insurmountable", "intelligentsia", "irreconcilable"
	, "irreproachable", "philanthropist", "reconnaissance", "responsiveness", "supererogatory", "supposititious"
	, "transcendental", "unconscionable"

	, "circumnavigate", "infrastructure", "nanotechnology", "photosynthesis", "thermodynamics", "identification"
	, "classification", "representation", "recommendation", "interpretation", "rehabilitation", "discrimination"
	, "authentication", "transformation", "incorrigibility", "vicissitudinary", "procrastination", "anthropomorphic"
	, "discombobulated", "inconsequential", "insubordination", "misapprehension", "unexceptionable", "unprepossessing"


	, "instrumentation"
	, "representational"
	, "institutionalize"
	, "incontrovertible"
	, "anthropocentricity"
	, "anticholinesterase"
	, "electrocardiograph"
	, "adenocarcinomatous"
	, "polyesterification"
	, "microencapsulation"
	, "evapotranspiration"
	, "transubstantiation"
	, "thermoluminescence"
	, "lipopolysaccharide"
	, "electroluminescence"
	, "chlorofluoromethane"
	, "counterintelligence"
	, "countertransference"
	, "hyperparathyroidism"
	, "immunoprecipitation"
	, "photodisintegration"
	, "dehydrochlorination"
	, "dimethylnitrosamine"
	, "hydrochlorothiazide"
    };

    // ================================================================

    public static string getRandomSkilledWord() {
        // Random.Range with int arguments excludes its maximum, so rn is 1 to 14, each with equal
        // odds. Values 1 to 11 each name a transformation case, so 11 of 14 draws (about 79%)
        // yield a transformed word, and the other 3 (about 21%) yield a plain one.
        int rn = UnityEngine.Random.Range(1, 15);
        // Both branches assign this before use, and they draw from disjoint ranges of strings, so
        // a transformed word and a plain word never come from the same entry.
        int index;

        // Example: rn = 7 takes this branch and the word comes back reversed. rn = 12, 13 and 14
        // all fall to the else branch, which folds the three values into one plain outcome and
        // gives it three times the weight of any single case.
        if (rn <= 11) {
            // Written before the word is built, with the same value passed to generateSkilledWord
            // below, so once this call returns the field names the case actually applied.
            currentSkill = rn;

            // Exclusive maximum: index is 0 to 3521. Transformed words therefore always start from
            // the first 3522 entries, the shorter end of the table.
            index = UnityEngine.Random.Range(0, 3522);
            // Cases 8, 9 and 11 discard this word and build their result from scratch. For those
            // cases the draw above only advances the random generator and has no effect on the
            // output.
            string orignalWord = strings[index];

            // generateSkilledWord also sets currentSkillName, so both static fields describe this
            // word by the time it reaches the caller.
            return generateSkilledWord(orignalWord, rn);
        } else
        // Only Normal Word
        {
            // 12 is one past the last case number and marks a plain word. currentSkillName is not
            // written on this path, so it keeps the label of the last transformed word, or stays
            // null if none has been made.
            currentSkill = 12;

            // index is 3522 to 6249: the entries after the transformed slice, which are served
            // exactly as stored.
            index = UnityEngine.Random.Range(3522, 6250);
            // No rewrite runs here, so a plain word never gains symbols, digits or extra letters,
            // and its length is whatever the table entry holds.
            return strings[index];
        }
    }

    /// <summary>
    /// Maps a case number from 1 to 11 to one rewrite of word and stores that case's label in
    /// currentSkillName. Both public getters funnel through here. tempString starts empty and the
    /// switch has no default, so any other skill value returns an empty string and leaves the label
    /// unchanged. Several cases call UnityEngine.Random, so the same word and case can give
    /// different results on different calls. Cases 2, 3 and 5 index into word and need it to be
    /// non-empty.
    /// </summary>
    private static string generateSkilledWord(string word, int skill) {
        // Nothing overwrites this when the case number matches no branch, so string.Empty is what
        // comes back in that situation.
        string tempString = string.Empty;
        // An int switch with no default. Each section ends in break because C# forbids falling
        // through from one non-empty section into the next.
        switch (skill) {
            // Adding a char to a string with + appends it as text, so "cat" becomes "cat!". The
            // word stays intact, and the result is always exactly one character longer.
            case 1:
                //1. Bang, Add ! > "Bang!"
                tempString = word + '!';
                // Each case pairs its rewrite with a fixed label set regardless of the word, so
                // the label describes the rule that was applied, not the string produced.
                currentSkillName = "Bang!";
                break;

            // The position is drawn from 0 to Length - 1 because the maximum is exclusive, so
            // every letter, the first and last included, can be masked with equal odds. Example:
            // "cat" at position 1 gives "c?t". The length is kept, and the masked letter is lost
            // from the output. charPosition is declared here, in the scope all switch sections
            // share, and case 5 reuses it.
            case 2:
                //2. "?", replace a char of a random position.
                int charPosition = UnityEngine.Random.Range(0, word.Length);
                // ReplaceAt returns a new string, so word and the entry in strings it came from
                // stay as they were.
                tempString = ReplaceAt(word, charPosition, '?');
                currentSkillName = "Question?";
                // Without this break the compiler would reject the switch, since the next section
                // is non-empty.
                break;

            // getEchoWord appends the last letter five more times, so the result is five
            // characters longer than the word. Example: "dog" gives "dogggggg", which has six g's
            // counting the original. The label below uses its own fixed number of o's, unrelated
            // to the count passed here.
            case 3:
                //3. Echo, Repeat the last char five times: "aaaaaa"
                tempString = getEchoWord(word, 5);
                currentSkillName = "Echoooooo";

                break;

            // Only a prefix is added, so "cat" becomes "#cat": the word is untouched and the
            // length grows by one. Case 6 adds the same mark at both ends.
            case 4:
                //4. Hash, Add # at the front > "#aa"
                tempString = "#" + word;
                currentSkillName = "#Hash";

                break;

            // charPosition was declared in case 2. Because all sections of a switch share one
            // scope, this case only assigns it, and it must not redeclare it. As in case 2, the
            // range is 0 to Length - 1, so any letter can be replaced.
            case 5:
                //5. Replace a char with a digit > "a2a"
                charPosition = UnityEngine.Random.Range(0, word.Length);

                // Exclusive maximum, so the digit is 0 to 9. A value in that range has a
                // one-character decimal form, which the next step relies on.
                int digitChar = UnityEngine.Random.Range(0, 10);

                // Taking element 0 of the digit's string gives one character from '0' to '9'.
                // Example: "cat" at position 2 with digit 7 gives "ca7". The length is kept, and
                // exactly one letter is lost.
                tempString = ReplaceAt(word, charPosition, digitChar.ToString()[0]);
                currentSkillName = "Digit";

                break;

            // "cat" becomes "#cat#": two characters longer, with the word kept whole between the
            // marks.
            case 6:
                //6. Double Hash, Add # in the front and back > "#aa#"
                tempString = "#" + word + "#";
                // The label contains a newline, so wherever it is drawn as text it spans two
                // lines; the labels of cases 10 and 11 do the same.
                currentSkillName = "#Double\nHash#";

                break;

            // ReverseString keeps every letter and only changes their order, so "dog" gives "god".
            // A palindrome such as "did" comes back unchanged, so this case can return the very
            // word it was given.
            case 7:
                //7. Reverse, Reverse a string > "ab" > "ba"
                tempString = ReverseString(word);
                currentSkillName = "Reverse";

                break;

            // Exclusive maximum again: number is 10000000 to 99999998. It is always eight digits
            // and never starts with a zero, and the chosen word plays no part in the result.
            case 8:
                //8. Number, 8 digits number replace word > "12345678"
                int number = UnityEngine.Random.Range(10000000, 99999999);

                // A positive int formats as plain decimal digits with no sign or separators, so
                // the result is exactly eight characters.
                tempString = number.ToString();
                currentSkillName = "Number";

                break;

            // The word is dropped, and the result is six characters, each one of the seven symbols
            // getWeirdString knows, drawn independently, so repeats are possible. Example: draws
            // 3, 0, 1, 2, 4, 5 give "#?!@$=".
            case 9:
                // Punctuation
                // #?!@#$=  
                tempString = randomWeirdString(6);
                // This label has no newline, unlike the two punctuation cases that follow.
                currentSkillName = "Punctuation";
                break;

            // Two independent symbol pairs wrap the intact word, so "cat" might give "@!cat%?".
            // The result is always four characters longer than the word. The two sides are drawn
            // separately and usually differ.
            case 10:
                //10. Super Punctuation, Add 2 random punctuations on both sides
                //	"#?"abA"#?"
                tempString = randomWeirdString(2) + word + randomWeirdString(2);
                currentSkillName = "Super\nPunctuation";
                // Ends the last case that keeps the chosen word; case 11 below discards it.
                break;

            // The word is discarded. randomWeirdStringAndNum(10) returns ten characters, each a
            // symbol or a digit with even odds. The expected mix is five of each, but any split
            // from all symbols to all digits can occur.
            case 11:
                //11. Punctuation & Number, 10 random punctuations and 
                //	numbers    #?!@#$=
                tempString = randomWeirdStringAndNum(10);
                // The newline in this label splits it after "Punctuation", so the ampersand part
                // sits on the second line.
                currentSkillName = "Punctuation\n& Number";
                break;
        }

        // A case number outside 1 to 11 arrives here with tempString still empty and
        // currentSkillName untouched.
        return tempString;
    }

    /// <summary>
    /// Turns a level number into both a case number and an index range. level / 3 picks a
    /// levelWordIndex row, and that row number plus one is the case passed on, so each three
    /// consecutive levels share one rewrite and one slice of strings. Levels 0 to 32 map to rows 0
    /// to 10 and cases 1 to 11. Levels 33 to 98 still find a row, but their case number has no
    /// branch, so the result is empty. From level 99 the row index reaches 33, past the last row,
    /// and the array access throws IndexOutOfRangeException.
    /// </summary>
    public static string getSkilledWord(int currentLevel) {
        // Integer division truncates toward zero. Example: level 7 gives 7 / 3 = 2, so row {20,
        // 210} and case 3, the echo. Levels -1 and -2 also give 0. From -3 down the row is
        // negative and the array access throws.
        int skill = currentLevel / 3;

        // This is written before the word is built, and holds the case applied, one past the row.
        currentSkill = skill + 1;
        // Column 0 of a row is the inclusive start and column 1 the exclusive end, matching
        // Random.Range, so row 2, {20, 210}, yields an index from 20 to 209. Every row has its
        // start below its end, so the range is never empty. Neighbouring rows overlap, and later
        // rows move further into the table. The last three rows, {0, 5609}, {5609, 6250} and {0,
        // 6250}, span wide ranges instead.
        int index = UnityEngine.Random.Range(levelWordIndex[skill, 0], levelWordIndex[skill, 1]);

        // Cases 8, 9 and 11 ignore this word, so for rows 7, 8 and 10 the index range affects only
        // the random sequence, not the output.
        string originalWord = strings[index];

        // Passes the same number that was written to currentSkill, so the field and the rewrite
        // applied always agree.
        return generateSkilledWord(originalWord, skill + 1);
    }

    /// <summary>
    /// Returns word followed by echoNum copies of its last character, so the length grows by
    /// echoNum. Example: "hi" with 5 gives "hiiiiii". An echoNum of zero or less skips the loop and
    /// returns word unchanged. An empty word makes cache.Length - 1 equal to -1, and that array
    /// access throws IndexOutOfRangeException.
    /// </summary>
    private static string getEchoWord(string word, int echoNum) {
        // ToCharArray copies the characters into a new array, so reading from it leaves word
        // untouched.
        char[] cache = word.ToCharArray();
        // Kept as a one-character string so each loop pass can append it with plain string
        // concatenation.
        string lastChar = cache[cache.Length - 1].ToString();
        // Starting from the full word puts the echoes after it rather than in its place.
        string tempString = word;

        // Runs echoNum times. Each += creates a new string, since strings are immutable; for the
        // count of 5 used by case 3 that is six short strings in all.
        for (int i = 0; i < echoNum; i++) {
            tempString += lastChar;
        }

        return tempString;
    }

    /// <summary>
    /// Builds a string of exactly num characters, each chosen by a fair coin: a symbol from
    /// getWeirdString or a decimal digit. Example with num = 3: draws of 0 then index 4, 1 then
    /// digit 7, and 0 then index 5 give "$7=". A num of zero or less skips the loop and returns the
    /// empty string.
    /// </summary>
    private static string randomWeirdStringAndNum(int num) {
        // Starting empty means the result holds only what the loop appends, so its length equals
        // the number of passes.
        string tempString = string.Empty;

        // One character per pass, so the result's length equals num.
        for (int i = 0; i < num; i++) {
            // Range(0, 2) gives 0 or 1 with equal odds, since the maximum is exclusive.
            int wordOrNum = UnityEngine.Random.Range(0, 2);

            if (wordOrNum == 0) {
                // 0 to 6 matches getWeirdString's seven cases exactly, so each pass appends one of
                // ? ! @ # $ = %, and never the empty string.
                int weirdIndex = UnityEngine.Random.Range(0, 7);
                tempString += getWeirdString(weirdIndex);
            } else {
                // 0 to 9, so the value's decimal form is always a single character, keeping each
                // pass to exactly one.
                int digit = UnityEngine.Random.Range(0, 10);
                tempString += digit.ToString();
            }
        }

        return tempString;
    }

    /// <summary>
    /// Like randomWeirdStringAndNum but with symbols only: num characters, each one of seven
    /// symbols with equal odds, drawn independently, so repeats are possible. Case 9 calls it with
    /// 6, and case 10 calls it with 2 on each side of the word. A num of zero or less returns the
    /// empty string.
    /// </summary>
    private static string randomWeirdString(int num) {
        string tempString = string.Empty;

        for (int i = 0; i < num; i++) {
            // Seven possible values, 0 to 6, one for each symbol case in getWeirdString.
            int weirdIndex = UnityEngine.Random.Range(0, 7);
            // getWeirdString returns a one-character string for every index drawn above, so the
            // result grows by exactly one character per pass.
            tempString += getWeirdString(weirdIndex);
        }

        return tempString;
    }

    /// <summary>
    /// Maps an index from 0 to 6 to one of seven one-character symbol strings. Any other index
    /// matches no case and, with no default, returns the empty string. Both callers draw with
    /// Random.Range(0, 7), so in practice every call hits a case. Changing the symbol count here
    /// means changing the 7 in both callers, or the new cases are never drawn.
    /// </summary>
    private static string getWeirdString(int index) {
        string tempString = string.Empty;

        switch (index) {
            case 0:
                tempString = "?";
                break;
            case 1:
                tempString = "!";
                break;
            case 2:
                tempString = "@";
                break;
            case 3:
                tempString = "#";
                break;
            case 4:
                tempString = "$";
                break;
            case 5:
                tempString = "=";
                break;
            case 6:
                tempString = "%";
                break;
        }

        return tempString;
    }

    /// <summary>
    /// Returns a copy of input with the character at index set to newChar; the length is unchanged.
    /// index must lie in 0 to input.Length - 1, or the array write throws IndexOutOfRangeException.
    /// Cases 2 and 5 draw it with Random.Range(0, word.Length), which stays inside that range for
    /// any non-empty word.
    /// </summary>
    private static string ReplaceAt(string input, int index, char newChar) {
        // Strings cannot be changed in place, so the characters are copied into an array that can
        // be written.
        char[] cache = input.ToCharArray();
        cache[index] = newChar;

        // new string(char[]) builds an independent string from the edited array, and input keeps
        // its original text.
        return new string(cache);
    }

    /// <summary>
    /// Returns s with its characters in reverse order, and an empty or one-character string comes
    /// back equal to itself. It reverses UTF-16 code units, which for the plain ASCII letters in
    /// the word table is the same as reversing letters.
    /// </summary>
    private static string ReverseString(string s) {
        char[] arr = s.ToCharArray();
        // Array.Reverse swaps elements in place within the copied array, so s is not affected.
        System.Array.Reverse(arr);
        return new string(arr);
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
