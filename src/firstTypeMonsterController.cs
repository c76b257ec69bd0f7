/*
 * Runs a regular level as a stream of walking monsters, each carrying a word to type. startLevel
 * sets the music, energy reward and word range, and generateMonster spawns one monster that tweens
 * toward endPosition over 6 seconds. If the monster gets there, generateNewMonster sends the same
 * object back to the spawn point with a fresh word, and this repeats. Typing a word fully makes
 * destroyMonster stop the tween, count a point and recycle the monster, until aimedScore points
 * set hasCompleted. pause and resume act on every DOTween tween.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class firstTypeMonsterController : MonoBehaviour {

	static firstTypeMonsterController _instance;
	//shared mc
	public static firstTypeMonsterController instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType<firstTypeMonsterController>();
			return _instance;
		}

	}
	public Transform monsterSpawnPosition;
	public Transform endPosition;
	int rangeStart;
	int rangeEnd;
	int currentPoint;
	int currentLevel;

	public GameObject[] monsters;
	int currentMonsterIndex;
	GameObject monster;
	Animator monsterAnimator;
	Text textItem;
	char[] currentChars;
	int currentInputIndex;
	string[] currentCharsColor;
	string currentString;
	public Text firstTypeMonsterText;
	public EnergyBar monsterHpBar;
	public bool isWaiting = false;
	EnergyTimer timer;
	public int wrongCharacter;
	public int totalCharacter;
	public bool hasCompleted = false;
	/// <summary>
	/// Kills needed to clear the level; the bar counts down from this value.
	/// </summary>
	int aimedScore = 7;
	int addedEnergy = 7;
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	private void setRandomWord()
	{
		int rangeNum = Random.Range(rangeStart, rangeEnd);
		currentString = wordListHandler.strings[rangeNum];
	}

	public void startLevel(int level,EnergyTimer tr)
	{
		// Level 0 starts no music here.
		if (level != 0) {
			bgMusicController.instance.playBGMusic (level,false);
		}
		// Kills every running tween, including a walk loop left from an earlier level, so no stale
		// OnComplete respawns a monster.
		DOTween.KillAll (false);
		// Prefab index by level: level 7 uses 7 / 3 = 2.
		currentMonsterIndex = level/ 3;

		if (level < 10) {
			addedEnergy = 5;
		} else if (level < 20) {
			addedEnergy = 6;
		} else if (level < 25) {
			addedEnergy = 7;

		} else {
			addedEnergy = 8;
		}
		timer = tr;
		totalCharacter = 0;
		wrongCharacter = 0;
		currentLevel = level;
		currentPoint = 0;
		hasCompleted = false;
		isWaiting = false;
		rangeStart = wordListHandler.levelWordIndex[currentLevel, 0];
		rangeEnd = wordListHandler.levelWordIndex[currentLevel, 1];

		monsterHpBar.gameObject.SetActive(true);
		monsterHpBar.SetValueMax(aimedScore);
		monsterHpBar.valueCurrent = aimedScore;
		generateMonster();

	}
	public void generateMonster()
	{
		
		setRandomWord();
		monster = Instantiate(monsters[currentMonsterIndex],monsterSpawnPosition.position,Quaternion.identity);
		monsterAnimator = monster.GetComponent<Animator>();
		textItem = monster.GetComponentInChildren<Text>();

		Component[] monsterComponts = monster.GetComponentsInChildren<Component>();
		Component textBG = null;
		for (int i = 0; i < monsterComponts.Length; i++)
		{
			if (monsterComponts[i].name == "textBg") {
				textBG = monsterComponts [i];
			}
		}
		// Narrows the word background on early levels: x scale times 0.4 below level 10, times 0.6
		// below 20, unchanged after.
		if (textBG != null) {
			if (currentLevel < 10) {
				textBG.transform.localScale = new Vector3 (textBG.transform.localScale.x*0.4f,textBG.transform.localScale.y,textBG.transform.localScale.z);
			} else if (currentLevel < 20) {
				textBG.transform.localScale = new Vector3 (textBG.transform.localScale.x*0.6f,textBG.transform.localScale.y,textBG.transform.localScale.z);
			}
		}


		currentChars = currentString.ToCharArray();
		currentInputIndex = 0;
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++)
			currentCharsColor[i] = currentChars[i].ToString();

		textItem.text = currentString;
		// OnComplete chains back into generateNewMonster, so a monster that reaches the end keeps
		// cycling without scoring.
		monster.transform.DOMove(endPosition.position, 6f).OnComplete(generateNewMonster);
	}

	//지나감
	private void generateNewMonster()
	{

		// Reuses the same object instead of instantiating a new one. It is hidden while moved back
		// to the spawn point, then shown again with the new word.
		monster.SetActive(false);
		monster.transform.position = monsterSpawnPosition.position;
		setRandomWord();

		currentChars = currentString.ToCharArray();
		currentInputIndex = 0;
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++)
			currentCharsColor[i] = currentChars[i].ToString();

		textItem.text = currentString;
		monster.SetActive(true);
		monsterAnimator.SetTrigger("normal");
		monster.transform.DOMove(endPosition.position, 6f).OnComplete(generateNewMonster);
	}

	IEnumerator tweenMonster(float aim)
	{
		yield return new WaitForSeconds(0.5f);
	}


	void setWordColorRight(int index)
	{
		currentCharsColor[index] = "<color=#00a381>" + currentChars[index].ToString() + "</color>";
	}

	void setWordColorWrong(int index)
	{

		currentCharsColor[index] = "<color=#e83929>" + currentCharsColor[index] + "</color>";
	}
	// 일시정시
	public void pause()
	{
		DOTween.PauseAll();
	}

	public void resume()
	{
		DOTween.PlayAll();
	}
	public void destroyMonsterObject()
	{
		Destroy(monster);
		monsterHpBar.gameObject.SetActive(false);
	}

	private void generateEffect()
	{
		Vector3 generatePostion = monster.transform.position
			- new Vector3(Random.Range(-0.2f, 0.2f), Random.Range(-0.6f, 0.6f), 0);
		PoolMaster.SpawnRandom("effectPool",generatePostion, Quaternion.identity);
		// Hit flash background by level: below 12 "BG_A2", below 24 "BG_B2", otherwise "BG_C2".
		if (currentLevel < 12)
			PoolMaster.Spawn("hitShine", "BG_A2");
		else if (currentLevel < 24)
			PoolMaster.Spawn("hitShine", "BG_B2");
		else
			PoolMaster.Spawn("hitShine", "BG_C2");
	}

	public void handleInput(char input)
	{
		// Ignores keys after the word is complete, while destroyMonster is running.
		if (currentInputIndex >= currentChars.Length)
			return;

		if (input == currentChars[currentInputIndex])
		{
			currentInputIndex++;

			// for koutliner
			totalCharacter++;

			setWordColorRight(currentInputIndex - 1);
			if (currentInputIndex == currentChars.Length)
			{
				timer.addEnergy(addedEnergy);
				isWaiting = true;

				generateEffect();

				sfxController.instance.playVanishedSound();
				currentPoint++;

				// The bar shows kills remaining: 7 - 1 = 6 after the first kill.
				monsterHpBar.valueCurrent = aimedScore-currentPoint;

				StartCoroutine(destroyMonster());
			}else{
				sfxController.instance.playTypingSound();
			}

		}
		else
		{
			sfxController.instance.playWrongSound();
			wrongCharacter++;
			timer.addEnergy (-1);
			setWordColorWrong(currentInputIndex);
		}

	}

	// 몬스터를 죽이고 갱신하는거
	IEnumerator destroyMonster()
	{
		// 1초 기다리고 
		isWaiting = true;

		// Killing the tween without completing it keeps its OnComplete from firing, so the walk
		// loop doesn't call generateNewMonster while the monster is being destroyed.
		monster.transform.DOKill(false);
		if (monsterAnimator != null)
			monsterAnimator.SetTrigger("defeated");

		monster.transform.Translate(new Vector3(-0.05f, 0.05f, 0));
		timer.pauseTimer();
		writeCurrentChars();
		yield return new WaitForSeconds(1f);
		monster.SetActive(false);

		// Only the final kill destroys the object; earlier kills recycle it through
		// generateNewMonster, which restarts the walk.
		if (currentPoint == aimedScore)
		{
			Destroy(monster);
			hasCompleted = true;
		}
		else
			generateNewMonster();

		isWaiting = false;
		timer.resumeTimer();


	}
	/// <summary>
	/// Joins the per-character markup so the right and wrong colors show on the monster's label.
	/// </summary>
	public void writeCurrentChars()
	{
			
			string s = string.Empty;
			for (int i = 0; i < currentCharsColor.Length; i++)
				s += currentCharsColor[i];
			textItem.text = s;
	}
	

}
