/*
 * Runs a special-type typing level in which one monster carries a random word from the level's
 * slice of wordListHandler and moves in a pattern chosen from the level. startLevel resets
 * counters and the HP bar, picks the pattern, then spawns the monster. Each key goes to
 * handleInput, which colors characters and, on the last one, adds energy to the shared EnergyTimer
 * and starts destroyMonster. That coroutine either respawns the same object with a new word or,
 * after aimedScore words, destroys it and sets hasCompleted.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public partial class specialTypeMonsterController : MonoBehaviour {

	//instance 
	private static specialTypeMonsterController _instance;
	//are two ranges of word array per level
	private int rangeStart;
	/// <summary>
	/// Both bounds come from wordListHandler.levelWordIndex; rangeEnd is exclusive because
	/// setRandomWord uses the integer Random.Range.
	/// </summary>
	private int rangeEnd;

	/// <summary>
	/// Words needed to defeat the level's monster; also the HP bar's maximum, which drops by one
	/// per finished word.
	/// </summary>
	private int aimedScore = 7;
	//how many strings the player has input correctly
	private int currentPoint;

	/// <summary>
	/// Energy given per finished word; startLevel always replaces this starting value with 5 to 8,
	/// depending on the level.
	/// </summary>
	private int addedEnergy = 7;

	private int currentLevel;

	/// <summary>
	/// Prefabs are indexed by (level - 1) / 3, so levels 1-3 use element 0 and levels 4-6 use
	/// element 1.
	/// </summary>
	public GameObject[] monsters;
	//monster object 
	private int currentMonsterIndex;

	private GameObject monster;

	private Animator monsterAnimator;
	//word list
	private Text textItem;

	private char[] currentChars;

	private int currentInputIndex;

	/// <summary>
	/// One entry per character of currentString, plain at first and wrapped in color tags as typing
	/// proceeds; writeCurrentChars joins them for display.
	/// </summary>
	private string[] currentCharsColor;

	private string currentString;

	public Text specialTypeMonsterText;
	//hp of monster
	public EnergyBar monsterHpBar;

	public bool isWaiting;
	//timer
	private EnergyTimer timer;

	public int wrongCharacter;

	public int totalCharacter;

	public bool hasCompleted;

	private int specialTypeIndex;

	private SpecialType specialType;

	private Vector3 tweenStartPosition;
	private Vector3 tweenEndPosition;

	public static specialTypeMonsterController instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<specialTypeMonsterController> ();
			}

			return _instance;
		}
	}

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

	}

	private void setRandomWord () {
		int randomIndex = Random.Range (rangeStart, rangeEnd);
		currentString = wordListHandler.strings [randomIndex];
	}

	/// <summary>
	/// Must run before any input, because it stores the timer, resets counters, loads the word
	/// range and sizes the HP bar before spawning. Example: level 11 gives monster prefab (11-1)/3
	/// = 3 and 6 energy per word.
	/// </summary>
	public void startLevel (int level, EnergyTimer tr) {
		bgMusicController.instance.playBGMusic (level, false);
		// Kills every DOTween tween, including self-rescheduling loops left from the previous
		// level, before the new monster exists.
		DOTween.KillAll ();
		//which monster should appear
		currentMonsterIndex = (level - 1) / 3;
		if (level < 10) {
			addedEnergy = 5;
		} else if (level < 20) {
			addedEnergy = 6;
		} else if (level < 25) {
			addedEnergy = 7;
		} else {
			addedEnergy = 8;
		}
		//setting
		timer = tr;
		//string parameters
		totalCharacter = 0;
		wrongCharacter = 0;
		currentLevel = level;
		currentPoint = 0;
		hasCompleted = false;
		isWaiting = false;
		//monster hp bar settings
		rangeStart = wordListHandler.levelWordIndex [currentLevel, 0];
		rangeEnd = wordListHandler.levelWordIndex [currentLevel, 1];
		monsterHpBar.gameObject.SetActive (true);
		monsterHpBar.valueMax = aimedScore;
		monsterHpBar.valueCurrent = aimedScore;
		//finally generate monster
		chooseSpecialType ();
		// chooseSpecialType must come first because the position setup inside generateMonster
		// switches on specialType.
		generateMonster ();
	}

	/// <summary>
	/// Uses level / 3 without subtracting 1: level 1 gives 0 (LeftRight) and level 3 gives 1
	/// (Rotate). Indices past the last enum value reach the default case in setTweenPosition.
	/// </summary>
	private void chooseSpecialType () {
		specialTypeIndex = currentLevel / 3;
		specialType = (SpecialType)specialTypeIndex;
	}
		
	//tween settings
	private void setTweenPosition () {
		// Horizontal types keep one random height between the left and right edges, vertical types
		// keep one x between top and bottom, and the rotate and scale types stay at the center.
		float randomFloatY;
		float randomFloatX;

		switch (specialType) {
		case SpecialType.LeftRight:
			//quite same with random Position set  
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (PositionModel.instance.midLeftX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midRightX, randomFloatY, 0);
			break;

		case SpecialType.UpDown:
			randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
			tweenStartPosition = new Vector3 (randomFloatX, PositionModel.instance.upY, 0);
			tweenEndPosition = new Vector3 (randomFloatX, PositionModel.instance.downY, 0);
			break;

		case SpecialType.Rotate:
			tweenStartPosition = new Vector3 (PositionModel.instance.midX, PositionModel.instance.midY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midX, PositionModel.instance.midY, 0);
			break;

		case SpecialType.MoveFade:
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (PositionModel.instance.midLeftX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midRightX, randomFloatY, 0);
			break;

		case SpecialType.MoveRotate:
			randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
			tweenStartPosition = new Vector3 (randomFloatX, PositionModel.instance.upY, 0);
			tweenEndPosition = new Vector3 (randomFloatX, PositionModel.instance.downY, 0);
			break;

		case SpecialType.RandomPosition:
			randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (randomFloatX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (randomFloatX, randomFloatY, 0);
			break;

		case SpecialType.RandomWalk:
			randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (randomFloatX, randomFloatY, 0);
			randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenEndPosition = new Vector3 (randomFloatX, randomFloatY, 0);
			break;

		case SpecialType.MoveFlip:
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (PositionModel.instance.midLeftX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midRightX, randomFloatY, 0);
			break;

		case SpecialType.MoveVerticalFlip:
			randomFloatX = PositionModel.instance.midX;
			tweenStartPosition = new Vector3 (randomFloatX, PositionModel.instance.upY, 0);
			tweenEndPosition = new Vector3 (randomFloatX, PositionModel.instance.downY, 0);
			break;

		case SpecialType.MoveRotateFade:
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (PositionModel.instance.midLeftX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midRightX, randomFloatY, 0);
			break;

		case SpecialType.ScaleRotate:
			tweenStartPosition = new Vector3 (PositionModel.instance.midX, PositionModel.instance.midY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midX, PositionModel.instance.midY, 0);
			break;
		//reset situation
		default:
			randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
			tweenStartPosition = new Vector3 (PositionModel.instance.midLeftX, randomFloatY, 0);
			tweenEndPosition = new Vector3 (PositionModel.instance.midRightX, randomFloatY, 0);
			break;
		}
	}

	/// <summary>
	/// The word and positions are set before Instantiate, because the monster spawns at
	/// tweenStartPosition.
	/// </summary>
	public void generateMonster () {
		setRandomWord ();
		setTweenPosition ();

		monster = Instantiate (monsters[currentMonsterIndex], tweenStartPosition, Quaternion.identity);

		// get the animator and text item
		monsterAnimator = monster.GetComponent<Animator> ();
		textItem = monster.GetComponentInChildren<Text> ();
		//set the size of the text background
		Component[] cpnts = monster.GetComponentsInChildren<Component> ();
		Component textBgCpnt = null;
		// Component.name is its GameObject's name, so every component on the textBg object
		// matches; they share one transform, so the one kept last makes no difference.
		for (int i = 0; i < cpnts.Length; i++) {
			if (cpnts [i].name == "textBg") {
				textBgCpnt = cpnts [i];
			}
		}
		// Narrows the text background to 40% width below level 10 and to 60% below level 20; from
		// level 20 on, the prefab's width stays.
		if (textBgCpnt != null) {
			if (currentLevel < 10) {
				textBgCpnt.transform.localScale = new Vector3 (textBgCpnt.transform.localScale.x * 0.4f, textBgCpnt.transform.localScale.y, textBgCpnt.transform.localScale.z);
			} else if (currentLevel < 20) {
				textBgCpnt.transform.localScale = new Vector3 (textBgCpnt.transform.localScale.x * 0.6f, textBgCpnt.transform.localScale.y, textBgCpnt.transform.localScale.z);
			}
		}
		//split string into chars
		currentChars = currentString.ToCharArray ();
		currentInputIndex = 0;
		//word array handling
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++) {
			currentCharsColor [i] = currentChars [i].ToString ();
		}
		//show the words
		textItem.text = currentString;

		//move the monster
		specialTypeTween ();
	}

	/// <summary>
	/// Chains itself through OnComplete, so the monster wanders between random points until a
	/// KillAll; SetSpeedBased makes 1.2 a speed in units per second, not a duration.
	/// </summary>
	private void randomWalkComplete () {
		float randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
		float randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
		tweenEndPosition = new Vector3 (randomFloatX, randomFloatY, 0);
		monster.transform.DOMove (tweenEndPosition, 1.2f).SetSpeedBased ().SetDelay (0.1f).OnComplete(randomWalkComplete);
	}

	private void randomPositionComplete () {
		float randomFloatX = Random.Range (PositionModel.instance.midLeftX, PositionModel.instance.midRightX);
		float randomFloatY = Random.Range (PositionModel.instance.downY, PositionModel.instance.upY);
		tweenEndPosition = new Vector3 (randomFloatX, randomFloatY, 0);
		// A zero-duration move teleports the monster after a 0.8 s delay, then schedules the next
		// jump the same way.
		monster.transform.DOMove (tweenEndPosition, 0f).SetDelay (0.8f).OnComplete (randomPositionComplete);
	}

	/// <summary>
	/// Together with alphaCompleteSecond this forms an endless loop: fade up to full over 0.1 s
	/// after 0.8 s, then down to 0.1 over 0.5 s after 1.2 s.
	/// </summary>
	private void alphaCompleteFirst () {
		textItem.DOFade (1, 0.1f).SetDelay (0.8f).OnComplete(alphaCompleteSecond);
	}

	private void alphaCompleteSecond () {
		textItem.DOFade (0.1f, 0.5f).SetDelay(1.2f).OnComplete(alphaCompleteFirst);
	}

	/// <summary>
	/// Reuses the existing object: it is hidden first so the position change is not seen, then
	/// given a new word and shown again.
	/// </summary>
	private void generateNewMonster () {
		monster.SetActive (false);
		setTweenPosition ();
		//IMPORTANT! set the initial position ! 
		monster.transform.position = tweenStartPosition;
		//string
		setRandomWord ();
		//split string into chars
		currentChars = currentString.ToCharArray ();
		currentInputIndex = 0;
		//word array handling
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++) {
			currentCharsColor [i] = currentChars [i].ToString ();
		}
		//show the words
		textItem.text = currentString;
		//appear
		monster.SetActive (true);
		// Brings the animator back from the defeated state that destroyMonster triggered.
		monsterAnimator.SetTrigger ("normal");
		//move the monster
		specialTypeTween ();
	}

	IEnumerator tweenMonster (float aim) {
		yield return new WaitForSeconds (0.5f);
	}

	/// <summary>
	/// Rebuilds the entry from the raw character, so a correct key drops any wrong-color wrapping
	/// left at that index.
	/// </summary>
	private void setWordColorRight (int index) {
		currentCharsColor [index] = "<color=#00a381>" + currentChars[index].ToString() + "</color>";
	}

	/// <summary>
	/// Wraps the current entry, so repeated mistakes on one character nest the tags.
	/// </summary>
	private void setWordColorWrong (int index) {
		currentCharsColor [index] = "<color=#e83929>" + currentCharsColor[index] + "</color>";
	}

	/// <summary>
	/// DOTween.PauseAll and PlayAll act on every tween in the game, not just on this monster.
	/// </summary>
	public void pause () {
		DOTween.PauseAll ();
		Debug.Log ("pause");
	}

	public void resume () {
		DOTween.PlayAll ();
	}
		
	public void destroyMonsterObject () {
		Destroy (monster);
		monsterHpBar.gameObject.SetActive (false);
	}
		
	private void generateEffect () {
		//particle effect
		Vector3 effectPosition = monster.transform.position - new Vector3 (Random.Range (-0.2f, 0.2f), Random.Range (-0.6f, 0.6f), 0);
		// Subtracting a symmetric random offset jitters the effect up to 0.2 horizontally and 0.6
		// vertically around the monster.
		PoolMaster.SpawnRandom ("effectPool", effectPosition, Quaternion.identity);
		if (currentLevel < 12) {
			PoolMaster.Spawn ("hitShine", "BG_A2");
		} else if (currentLevel < 24) {
			PoolMaster.Spawn ("hitShine", "BG_B2");
		} else {
			PoolMaster.Spawn ("hitShine", "BG_C2");	
		}
	}

	public void handleInput (char input) {
		// Ignores keys once the word is finished, until generateNewMonster resets the index.
		if (currentInputIndex >= currentChars.Length) {
			return;
		}
		if (input == currentChars [currentInputIndex]) {
			currentInputIndex++;
			totalCharacter++;
			setWordColorRight (currentInputIndex - 1);
			//if input is the last one 
			if (currentInputIndex == currentChars.Length) {
				timer.addEnergy (addedEnergy);
				isWaiting = true;
				//hit shine effect
				//particle effect
				generateEffect ();
				sfxController.instance.playVanishedSound ();
				currentPoint++;
				// Example: after the third of seven words the bar shows 4.
				monsterHpBar.valueCurrent = aimedScore - currentPoint;
				//check if enough
				StartCoroutine (destroyMonster());
			} else {
				//if input a correct character but not the last character
				sfxController.instance.playTypingSound ();
			}
		} else {
			// A wrong key costs one unit of energy and leaves the index where it is, so the same
			// character must be typed again.
			sfxController.instance.playWrongSound ();
			wrongCharacter++;
			timer.addEnergy (-1f);
			setWordColorWrong (currentInputIndex);
		}
	}

	IEnumerator destroyMonster () {
		isWaiting = true;
		//stop tween animations first
		DOTween.KillAll ();

		// Tweens were just killed, so the rotating types are turned back to zero rotation over 0.1
		// s.
		if (specialType == SpecialType.MoveRotate || specialType == SpecialType.Rotate || specialType == SpecialType.MoveFlip || specialType == SpecialType.MoveVerticalFlip || specialType == SpecialType.MoveRotateFade || specialType == SpecialType.ScaleRotate) {
			monster.transform.DORotate (new Vector3 (0, 0, 0), 0.1f);
		}
		// Fading types may have been stopped mid-fade, so the text alpha is forced back to 1.
		if (specialType == SpecialType.MoveFade || specialType == SpecialType.MoveRotateFade) {
			Color alphaColor = textItem.color;
			alphaColor.a = 1.0f;
			textItem.color = alphaColor;
		}
		if (specialType == SpecialType.ScaleRotate) {
			monster.transform.DOScale (new Vector3 (1f, 1f, 1f), 0.1f);
		}
		//and then go destroy process
		if (monsterAnimator != null) {
			monsterAnimator.SetTrigger ("defeated");
		}
		monster.transform.Translate (new Vector3 (-0.05f, 0.05f, 0));
		// The timer stays paused through the 1 s defeat pause and is resumed at the end on either
		// branch.
		timer.pauseTimer ();
		writeCurrentChars ();
		yield return new WaitForSeconds (1.0f);
		monster.SetActive (false);
		// currentPoint rises by one per finished word, so the monster respawns until it equals
		// aimedScore.
		if (currentPoint == aimedScore) {
			//if complete destroy
			Destroy (monster);
			hasCompleted = true;
		} else {
			generateNewMonster ();
		}
		isWaiting = false;
		timer.resumeTimer ();
	}

	public void writeCurrentChars () {
		string str = string.Empty;
		for (int i = 0; i < currentCharsColor.Length; i++) {
			str += currentCharsColor [i];
		}
		textItem.text = str;
	}

	/// <summary>
	/// Declaration order sets the values that chooseSpecialType casts to, so reordering changes
	/// which level gets which pattern.
	/// </summary>
	enum SpecialType {
		LeftRight,
		Rotate,
		MoveFade,
		UpDown,
		ScaleRotate,
		MoveFlip,
		MoveVerticalFlip,
		MoveRotate,
		MoveRotateFade,
		RandomWalk,
		RandomPosition,
	}
}
