/*
 * Runs a boss fight in which the player types words to drain one monster's health. startLevel sets
 * the music, energy reward, word range and health from the level, then generateMonster spawns the
 * boss with its first word. handleInput takes one key at a time. A finished word damages the boss
 * by its length and starts changeWord, which pauses the timer, swaps the word and, once health is
 * at half or below, switches the boss into an enraged phase with skill words and new music. At
 * zero health, destroyMonster clears the fight and sets hasCompleted, while isWaiting marks these
 * delays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class bossTypeMonsterController : MonoBehaviour {

	static bossTypeMonsterController _instance;
	//shared mc
	public static bossTypeMonsterController instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType<bossTypeMonsterController>();
			return _instance;
		}

	}
	public Transform monsterSpawnPosition;
	public Text skillText;
	/// <summary>
	/// Set once per fight when the enraged phase starts; from then on, every new word comes from
	/// getSkilledWord.
	/// </summary>
	public bool hasHenShin = false;
	int rangeStart;
	int rangeEnd;
	int currentPoint;
	int currentLevel;

	public GameObject[] monsters;
	int currentMonsterIndex;
	public EnergyBar monsterHpBar;
	int monsterTotalHealth = 30;
	int monsterCurrentHealth = 30;
	int aimedScore = 10;
	int addedEnergy = 7;
	GameObject monster;
	Animator monsterAnimator;
	public Text textItem;
	public Image wordBG;
	char[] currentChars;
	int currentInputIndex;
	string[] currentCharsColor;
	string currentString;
	public bool isWaiting = false;
	EnergyTimer timer;
	public int wrongCharacter;
	public int totalCharacter;
	public bool hasCompleted = false;
	Vector3 effectPosition;
	public Transform bossEndPosition;
	GameObject effectObject;
	float monsterHeight = 0;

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
		bgMusicController.instance.playBGMusic(level,false);
		// Boss prefab index: levels 2, 5 and 8 give 0, 1 and 2.
		currentMonsterIndex = (level - 2)/3 ;
		// Energy added per finished word grows with level: 5 below 10, 6 below 20, 7 below 25,
		// else 8.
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
		hasHenShin = false;
		isWaiting = false;
		wordBG.gameObject.SetActive(true);
		textItem.gameObject.SetActive(false);
		rangeStart = wordListHandler.levelWordIndex[currentLevel, 0];
		rangeEnd = wordListHandler.levelWordIndex[currentLevel, 1];

		effectPosition = monsterSpawnPosition.position - new Vector3 (0f,0f,5f);
		// Index into the health table: level 5 gives 5 / 3 = 1.
		int bossCount = currentLevel / 3;
		monsterTotalHealth = wordListHandler.bossHealth[bossCount];
		monsterCurrentHealth = monsterTotalHealth;
		monsterHpBar.gameObject.SetActive (true);
		monsterHpBar.SetValueMax(monsterTotalHealth);
		monsterHpBar.valueCurrent = monsterCurrentHealth;

		generateMonster();

	}
	public void generateMonster()
	{


		setRandomWord();


		monster = Instantiate(monsters[currentMonsterIndex],monsterSpawnPosition.position,Quaternion.identity);
		// A quarter of the sprite height lifts the boss relative to PositionModel's downY line,
		// lowered by a further 0.2.
		monsterHeight = monster.GetComponent<SpriteRenderer>().bounds.size.y/4;
		monster.transform.position = new Vector3 (monster.transform.position.x, PositionModel.instance.downY + monsterHeight - 0.2f, monster.transform.position.z);
		monsterAnimator = monster.GetComponent<Animator>();

		// Hides the prefab's own "textBg" and "Canvas" children; the word is shown on the shared
		// textItem label instead.
		Component[] monsterComponts = monster.GetComponentsInChildren<Component>();
		for (int i = 0; i < monsterComponts.Length; i++)
		{
			if (monsterComponts[i].name == "textBg" || monsterComponts[i] .name == "Canvas" ) {
				monsterComponts [i].gameObject.SetActive (false);
			}
		}


		currentChars = currentString.ToCharArray();
		currentInputIndex = 0;
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++)
			currentCharsColor[i] = currentChars[i].ToString();

		textItem.text = string.Empty;
		textItem.gameObject.SetActive(true);
		textItem.text = currentString;
	}

	/// <summary>
	/// Rebuilds the entry from the raw character, dropping any wrong-key tags it carried.
	/// </summary>
	void setWordColorRight(int index)
	{
		currentCharsColor[index] = "<color=#00a381>" + currentChars[index].ToString() + "</color>";
	}

	void setWordColorWrong(int index)
	{

		// Wraps the current entry again, so repeated wrong presses at one index nest color tags
		// until the character is typed right.
		currentCharsColor[index] = "<color=#e83929>" + currentCharsColor[index] + "</color>";
	}

	private void generateEffect()
	{
		Vector3 generatePostion = monster.transform.position
			- new Vector3(Random.Range(-0.2f, 0.2f), Random.Range(-0.6f, 0.6f), 0);
		effectObject = PoolMaster.SpawnRandomReference("effectPool", generatePostion, Quaternion.identity);
		PoolMaster.Spawn("hitShine", "BG_M2");
	}

	/// <summary>
	/// The guard ignores keys after the word is complete, until changeWord resets the index. A
	/// right key advances and colors the character. A wrong key costs 1 energy and heals the boss
	/// by 1.
	/// </summary>
	public void handleInput(char input)
	{
		if (currentInputIndex >= currentChars.Length)
		{
			Debug.Log ("index out");
			return;
		}


		if (input == currentChars[currentInputIndex])
		{

			currentInputIndex++;

			// for koutliner
			totalCharacter++;

			setWordColorRight(currentInputIndex - 1);
			if (currentInputIndex == currentChars.Length)
			{

				// Damage equals word length: with 30 health, five 6-letter words reach 0.
				addMonsterHealth(-currentChars.Length);
				timer.addEnergy(addedEnergy);
				generateEffect();


				// addMonsterHealth clamps at 0, so this check is the kill test.
				if (monsterCurrentHealth == 0)
				{
					sfxController.instance.playVanishedSound();
					if (monsterAnimator != null)
					{
						monsterAnimator.SetTrigger("defeated");
					}


					// The boss and the last effect slide to bossEndPosition over the same 1 second
					// that destroyMonster waits.
					monster.transform.DOMove(bossEndPosition.position,1f);
					// effect move
					effectObject.transform.DOMove(new Vector3
						(effectObject.transform.position.x, bossEndPosition.position.y, bossEndPosition.position.z), 1f);
					StartCoroutine(destroyMonster());


				}
				else
				{
					sfxController.instance.playHitSound();
					if (monsterAnimator != null)
					{
						monsterAnimator.SetTrigger("damaged");
					}

					StartCoroutine(changeWord());

				}

			}
			else {
				sfxController.instance.playTypingSound();
			}

		}
		else
		{
			sfxController.instance.playWrongSound();
			wrongCharacter++;
			timer.addEnergy (-1);
			addMonsterHealth(1);
			setWordColorWrong(currentInputIndex);
		}

	}

	/// <summary>
	/// Also called from destroyMonster; this destroys the boss object but leaves hasCompleted to
	/// the caller.
	/// </summary>
	public void clearBossLevel()
	{
		monsterHpBar.gameObject.SetActive(false);
		textItem.gameObject.SetActive(false);
		wordBG.gameObject.SetActive(false);
		skillText.text = string.Empty;

		Destroy(monster);
	}

	// 몬스터를 죽이고 갱신하는거
	IEnumerator destroyMonster()
	{
		// 1초 기다리고 
		isWaiting = true;
		yield return new WaitForSeconds(1f);
		clearBossLevel();
		monsterHpBar.gameObject.SetActive(true);
		hasCompleted = true;
		skillText.text = string.Empty;
		isWaiting = false;
	}
	/// <summary>
	/// Clamps health into 0..monsterTotalHealth and pushes the value to the bar.
	/// </summary>
	private void addMonsterHealth(int amount)
	{
		monsterCurrentHealth += amount;
		if (monsterCurrentHealth < 0)
			monsterCurrentHealth = 0;
		else if (monsterCurrentHealth > monsterTotalHealth)
			monsterCurrentHealth = monsterTotalHealth;
		monsterHpBar.valueCurrent = monsterCurrentHealth;
	}

	/// <summary>
	/// Shows the colored word and pauses the timer during the delay. It then loads the next word
	/// and resets the input state before resuming.
	/// </summary>
	IEnumerator changeWord()
	{
		isWaiting = true;
		writeCurrentChars();
		timer.pauseTimer();
		yield return new WaitForSeconds(0.8f);


		if (hasHenShin == true)
		{
			currentString = wordListHandler.getSkilledWord(currentLevel);
		}
		else if (currentLevel !=0 && ((float)monsterCurrentHealth / (float)monsterTotalHealth <= 0.5))
		{
			hasHenShin = true;
			yield return new WaitForSeconds(0.2f);
			SoundManager.PlaySFX(SoundManager.LoadFromGroup("henshin"),false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position);
			monsterAnimator.SetBool("isMad",true);
			monster.transform.position = monsterSpawnPosition.position;
			yield return new WaitForSeconds(0.3f);
			PoolMaster.Spawn("bossEffect", "madFire",effectPosition, Quaternion.identity);
			yield return new WaitForSeconds(0.7f);
			bgMusicController.instance.playBGMusic(currentLevel,true);
			currentString = wordListHandler.getSkilledWord(currentLevel);
			skillText.text = wordListHandler.currentSkillName;
		}
		else
		{
			setRandomWord();
		}

		currentInputIndex = 0;
		currentChars = currentString.ToCharArray();
		currentCharsColor = new string[currentChars.Length];
		for (int i = 0; i < currentChars.Length; i++)
			currentCharsColor[i] = currentChars[i].ToString();


		isWaiting = false;
		timer.resumeTimer();

	}
	/// <summary>
	/// Joins all per-character entries; the colored markup reaches the label only through this
	/// method.
	/// </summary>
	public void writeCurrentChars()
	{

		string s = string.Empty;
		for (int i = 0; i < currentCharsColor.Length; i++)
			s += currentCharsColor[i];
		textItem.text = s;
	}



}
