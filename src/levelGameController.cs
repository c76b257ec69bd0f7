/*
 * Runs one play session of the typing game on Android. Start hooks the ad events, opens the native
 * keyboard through the current activity and starts startNewGame, which counts down and hands level
 * 0 to the first-type monster controller. Each active frame, Update asks the activity to check its
 * text and feeds the first pending letter to the controller chosen by mode. When that controller
 * reports a completed level, Update adds its character counts to the session totals and either
 * ends with gameClear or starts changeToNextLevel, which cycles mode 0, 1, 2. The flags
 * isGameOver, isPausing and isWaiting gate Update, and gameOver, gameClear and showMenu open the
 * popup menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class levelGameController : MonoBehaviour 
{
		public event System.EventHandler GameOver;
		public Text textItem;
		public Image wordBG;
		public Canvas popupMenu;
		public Button menu;
		public Button resumeButton;
		public Text countDownTextItem;
		public Text resultText;
		public Text monsterHealthTextItem;
		public Text levelTextItem;
		public Button videoButton;
		public bool hasHenShin = false;

		/// <summary>
		/// Set once the scene has finished loading and the loading screen was hidden, so Update
		/// hides it only once.
		/// </summary>
		bool hasClosedLoading = false;

		TouchScreenKeyboard keyboard;

		/// <summary>
		/// Starts true so Update does nothing until startNewGame finishes its countdown; gameOver,
		/// gameClear, restart and returnToMainMenu set it again.
		/// </summary>
		bool isGameOver = true;

		/// <summary>
		/// True while the pause menu is open; showMenu sets it, and resume, continueGame and
		/// startNewGame clear it.
		/// </summary>
		bool isPausing = false;

		bool isReseting = false;

		EnergyTimer timer;

		Dictionary<char, int> keyMap;

		int currentIndex;

		int currentInputIndex;

		string key = string.Empty;

		char[] currentChars;

		string[] currentCharsColor;

		/// <summary>
		/// True during changeToNextLevel; Update skips input while it is set.
		/// </summary>
		bool isWaiting = false;

		bool hasCompletedWord = false;

		/// <summary>
		/// Set once a rewarded video continue has been used, so gameOver offers the video button at
		/// most once per game.
		/// </summary>
		bool hasContinued = false;

		/// <summary>
		/// Holds the character counts of completed levels only; the level in progress keeps its own
		/// counts in its monster controller until it completes.
		/// </summary>
		ObscuredInt totalCharacter = 0;

		float wrongCharacter = 0;

		ObscuredFloat totalTime = 0;

		ObscuredFloat cpm = 0;

		int currentLevel = 0;

		/// <summary>
		/// Levels run from index 0 to totalLevel - 1, so finishing index 32 clears the game.
		/// </summary>
		int totalLevel = 33;

		int[] currentRange = new int[2];

		int monsterTotalHealth = 30;

		string[] words;

		int monsterCurrentHealth = 30;

		string currentString = string.Empty;

		int mode = 0; //0 is first type, 1 is type2, 2 is boss one

		/// <summary>
		/// Last text pushed in through getKeyCode; Update takes its first letter and then empties
		/// it.
		/// </summary>
		string keyString = string.Empty;

		//result text

		public Text gameClearText;

		public Transform monsterPosition;

		public Image monsterHead;

		GameObject currentMonster;

		Animator monsterAnimator;

		/// <summary>
		/// The word text anchors are placed once, on the first active frame, and this flag keeps
		/// them from being placed again.
		/// </summary>
		bool hasSetKeyHeight = false;

		float keyHeight = 0;

		public GameObject[] backgrounds;

		public GameObject bossBackground;

		/// <summary>
		/// True while any popup (pause, game over or clear) is shown; it keeps OnApplicationPause
		/// from calling showMenu over an open popup.
		/// </summary>
		bool isShowingMenu = false;

		bool hasOpenedKeyboard = false;

		/// <summary>
		/// Android activity that every keyboard call goes through; Start fills it.
		/// </summary>
		AndroidJavaObject activity;

		void Awake()
		{
				setupKeyMapping();
				currentString = string.Empty;
		}

		/// <summary>
		/// Maps 'a'..'z' to 0..25 by character code.
		/// </summary>
		void setupKeyMapping()
		{
				keyMap = new Dictionary<char, int>();

				for (int i = 0; i < 26; i++) {
						keyMap.Add((char)('a' + i), i);
				}
		}

		void OnApplicationPause(bool pauseStatus)
		{
				// When the app goes to the background, the pause menu opens unless a popup such as
				// the game over or clear result is already showing.
				if (pauseStatus && !isShowingMenu) {
						showMenu ();
				}
		}

		// Use this for initialization
		void Start()
		{
				gameClearText.gameObject.SetActive(false);
				menu.gameObject.SetActive(false);
				// OnSuccess and OnFail are reached through the type name, so they are static
				// events; returnToMainMenu removes these handlers before the scene changes.
				adController.OnSuccess += adSuccess;
				adController.OnFail += adFail;
				totalCharacter = 0;
				wrongCharacter = 0;
				isShowingMenu = false;
				popupMenu.gameObject.SetActive(false);

				textItem.gameObject.SetActive(false);

				// Looks up the running Unity activity, whose own Java methods the keyboard calls
				// invoke later.
				AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				activity = jc.GetStatic<AndroidJavaObject>("currentActivity");

				triggerKeyboard ();

				timer = gameObject.GetComponent<EnergyTimer>();

				timer.hideHealth();

				// currentString is empty here, so these arrays start empty.
				currentChars = currentString.ToCharArray();

				currentInputIndex = 0;

				currentCharsColor = new string[currentChars.Length];

				for (int i = 0; i < currentChars.Length; ++i) {
						currentCharsColor [i] = currentChars [i].ToString ();
				}

				StartCoroutine(startNewGame());
		}

		public void triggerKeyboard() {
				// Posts trKeyboard to the Android UI thread, where keyboard views must be changed.
				activity.Call("runOnUiThread", new AndroidJavaRunnable(trKeyboard)); 
		}

		public void trKeyboard() {
				activity.Call("triggerKeyboard");
		}

		public void hideKeyboard() {
				activity.Call("runOnUiThread", new AndroidJavaRunnable(hKeyboard)); 
		}

		public void hKeyboard() {
				activity.Call("hideKeyboard");
		}

		/// <summary>
		/// Receives typed text as a string message; each message replaces the previous one until
		/// Update reads it.
		/// </summary>
		public void getKeyCode(string message) {
				keyString = message;
		}

		public void checkText() {
				activity.Call("checkText");
		}

		public void clearText() {
				activity.Call("clearText");
		}

		public void resume() {
				// Only acts while paused; modes 0 and 1 are told to resume, and mode 2 gets no
				// resume call.
				if (isPausing) {
						isPausing = false;
						timer.resumeTimer ();
						triggerKeyboard ();
						popupMenu.gameObject.SetActive (false);
						isShowingMenu = false;
						hasOpenedKeyboard = false;

						if (mode == 0) {
								firstTypeMonsterController.instance.resume ();
						} else if (mode == 1) {
								specialTypeMonsterController.instance.resume ();
						}
				}
		}

		public void restart()
		{
				isGameOver = true;
				// A level change still waiting would go on into the new game.
				StopAllCoroutines();
				isWaiting = false;

				popupMenu.gameObject.SetActive(false);

				isShowingMenu = false;
				gameClearText.gameObject.SetActive(false);
				monsterHead.gameObject.SetActive(false);

				if (mode == 0) {
						firstTypeMonsterController.instance.destroyMonsterObject ();
				} else if (mode == 1) {
						specialTypeMonsterController.instance.destroyMonsterObject ();
				} else if (mode == 2) {
						bossTypeMonsterController.instance.StopAllCoroutines ();
						bossTypeMonsterController.instance.clearBossLevel ();
				}

				clearKeyboard ();
				// The pause menu and gameOver hide the keyboard.
				triggerKeyboard ();

				StartCoroutine (startNewGame ());
		}

		public void returnToMainMenu()
		{
				isGameOver = true;
				timer.StopTimer();
				popupMenu.gameObject.SetActive (false);
				isShowingMenu = false;
				// The handlers are removed here because the static ad events outlive this scene.
				adController.OnSuccess -= adSuccess;
				adController.OnFail -= adFail;
				
				Application.LoadLevel("menu");
		}

	public void showMenu()
	{
				// The flag and the keyboard hide apply on every call, but the menu is set up only
				// when the game is not already paused.
				isShowingMenu = true;

				hideKeyboard ();

				if (!isPausing) {
						resultText.gameObject.SetActive(false);
						videoButton.gameObject.SetActive(false);
						resumeButton.gameObject.SetActive(true);
						isPausing = true;
						timer.pauseTimer ();
						gameClearText.gameObject.SetActive (false);
						popupMenu.gameObject.SetActive (true);

						if (mode == 0) {
								firstTypeMonsterController.instance.pause ();
						} else if (mode == 1) {
								specialTypeMonsterController.instance.pause ();
						}
				}
		}

		void writeCurrentChars()
		{
				string currentText = string.Empty;

				for (int i = 0; i < currentCharsColor.Length; ++i) {
						currentText += currentCharsColor[i];
				}

				textItem.text = currentText;
		}

		// Update is called once per frame
		void Update()
		{
				if (!hasClosedLoading) {
						if (!Application.isLoadingLevel) {
								hasClosedLoading = true;
				
								LoadingScreenController.hideLoadingScreen();
						}
				}

				// The checks run in order: game over stops everything, an empty energy timer ends
				// the game, and then pause and level-change waiting suspend input.
				if (isGameOver) {return;}

				if (timer.hasReachedZero) {
						gameOver();
						return;
				}

				if (isPausing) {return;}

				if (isWaiting) {
						return;
				}

				// Only the controller for the current mode gets input, and while it waits any
				// typed text is discarded.
				if (mode == 0) {
						if (firstTypeMonsterController.instance.isWaiting) {
								clearKeyboard ();
								return;
						}
					
						firstTypeMonsterController.instance.writeCurrentChars ();

						// A controller's counts are added only once its level completes, and the
						// frame then ends without reading more input.
						if (firstTypeMonsterController.instance.hasCompleted) {
								totalCharacter += firstTypeMonsterController.instance.totalCharacter;
								wrongCharacter += firstTypeMonsterController.instance.wrongCharacter;

								if (isGameCleared ()) {
										gameClear ();
								} else {
										StartCoroutine (changeToNextLevel ());
								}
							
								return;
						}
				} else if (mode == 1) {
						if (specialTypeMonsterController.instance.isWaiting) {
								clearKeyboard ();
								return;
						}

						specialTypeMonsterController.instance.writeCurrentChars ();
					
						if (specialTypeMonsterController.instance.hasCompleted) {
								totalCharacter += specialTypeMonsterController.instance.totalCharacter;
								wrongCharacter += specialTypeMonsterController.instance.wrongCharacter;

								if (isGameCleared ()) {
										gameClear ();
								} else {
										StartCoroutine (changeToNextLevel ());
								}
							
								return;
						}
				} else if (mode == 2) {
						// In the boss mode the word is written before the waiting check, unlike
						// the other two modes.
						bossTypeMonsterController.instance.writeCurrentChars ();

						if (bossTypeMonsterController.instance.isWaiting) {
								clearKeyboard ();
								return;
						}
	
						if (bossTypeMonsterController.instance.hasCompleted) {
								totalCharacter += bossTypeMonsterController.instance.totalCharacter;
								wrongCharacter += bossTypeMonsterController.instance.wrongCharacter;

								if (isGameCleared ()) {
										gameClear ();
								} else {
										StartCoroutine (changeToNextLevel ());
								}

								return;
						}
				}

				// Asks the Android side to check its text on each active frame.
				activity.Call ("runOnUiThread", new AndroidJavaRunnable(checkText)); 

				if (!hasSetKeyHeight) {
						// The keyboard is taken to cover 45% of the screen height, so setDownY
						// always gets 0.45; for a 1920-pixel height keyHeight is 864.
						keyHeight = Screen.currentResolution.height * 0.45f;
						hasSetKeyHeight = true;
						PositionModel.instance.setDownY(keyHeight / Screen.currentResolution.height);

						Vector3 pos = Camera.main.WorldToViewportPoint (new Vector3 (0, PositionModel.instance.downY, 0));
					
						// The word text and its background sit just below that viewport height:
						// with pos.y at 0.6 they span 0.43 to 0.52, with the background slightly
						// wider than the text.
						textItem.rectTransform.anchorMin = new Vector2 (0.17f, pos.y - 0.17f);
						textItem.rectTransform.anchorMax = new Vector2 (0.83f, pos.y - 0.08f);

						wordBG.rectTransform.anchorMin = new Vector2 (0.15f, pos.y - 0.17f);
						wordBG.rectTransform.anchorMax = new Vector2 (0.85f, pos.y - 0.08f);
				}

				if (keyString != string.Empty) {
						// Only the first character of the pending text is used, lowercased, and
						// the rest is dropped when keyString is emptied.
						char newInput = keyString.ToLower () [0];

						keyString = string.Empty;
				
						if (mode == 0) {
								firstTypeMonsterController.instance.handleInput (newInput);
						} else if (mode == 1) {
								specialTypeMonsterController.instance.handleInput (newInput);
						} else {
								bossTypeMonsterController.instance.handleInput (newInput);
						}
				}

		}

		bool isGameCleared() {
				// Checked before currentLevel is raised, so it is true when the level at index 32
				// (the 33rd) completes.
				if (currentLevel + 1 == totalLevel) {
						return true;
				}

				return false;
		}

		IEnumerator changeToNextLevel() {
				// Blocks Update's input handling and pauses the timer for the whole transition,
				// about 1.2 seconds.
				isWaiting = true;

				timer.pauseTimer();

				currentLevel++;

				PoolMaster.Spawn("levelup", "levelup");
				
				sfxController.instance.playLevelUpSound();

				// Every third level (index 2, 5, 8 ...) uses the boss background, which matches
				// mode 2 because mode starts at 0 on level 0 and advances once per level.
				if ((currentLevel + 1) % 3 == 0) {
						yield return new WaitForSeconds (0.5f);
						switchToBossBackground();
				} else {
						yield return new WaitForSeconds (0.5f);
						// Integer division picks the background: indices 0-11 give 0, 12-23 give
						// 1, and 24 and above show the third one.
						switchBackground(currentLevel / 12);
				}

				levelTextItem.text = "Level\n" + (currentLevel + 1);

				// Mode advances from 0 to 1 to 2 and back to 0 before the next controller starts
				// the new level.
				if (mode == 0) {
						mode = 1;
						yield return new WaitForSeconds (0.7f);
						specialTypeMonsterController.instance.startLevel(currentLevel, timer);
				} else if (mode == 1) {
						mode = 2;
						yield return new WaitForSeconds (0.7f);
						bossTypeMonsterController.instance.startLevel (currentLevel, timer);
				} else if (mode == 2) {
						mode = 0;
						yield return new WaitForSeconds (0.7f);
						firstTypeMonsterController.instance.startLevel(currentLevel, timer);
				}

				isWaiting = false;

				timer.resumeTimer();
		}

		void generateEffect() {
				Vector3 finalPos = monsterPosition.position - new Vector3 (Random.Range (-0.2f, 0.2f), Random.Range (-1f, 1f), 0);
		
				PoolMaster.SpawnRandom("effectPool", finalPos, Quaternion.identity);
		}

		IEnumerator changeFirstTypeMonster()
		{
				timer.pauseTimer();
				writeCurrentChars();

				yield return new WaitForSeconds(0.5f);

				monsterTotalHealth = wordListHandler.monsterHealth[currentLevel];
				currentRange[0] = wordListHandler.levelWordIndex[currentLevel, 0];
				currentRange[1] = wordListHandler.levelWordIndex[currentLevel, 1];
		
				monsterCurrentHealth = monsterTotalHealth;

				setRandomWord();

				yield return new WaitForSeconds(0.8f);

				currentInputIndex = 0;
				currentChars = currentString.ToCharArray();
				currentCharsColor = new string[currentChars.Length];
		
				for (int i = 0; i < currentChars.Length; ++i) {
						currentCharsColor[i] = currentChars[i].ToString();
				}

				timer.resumeTimer();
				clearKeyboard();
				isWaiting = false;
				hasCompletedWord = false;
		}

		void setWordColorRight(int index) {
				currentCharsColor[index] = "<color=#00a381>" + currentChars[index].ToString() + "</color>";
		}

		void setWordColorWrong(int index) {
				currentCharsColor[index] = "<color=#e83929>" + currentCharsColor[index] + "</color>";
		}



		void clearKeyboard() {
				keyString = string.Empty;

				activity.Call ("runOnUiThread", new AndroidJavaRunnable(clearText));
		}

		IEnumerator changeWord() {
				writeCurrentChars ();
				timer.pauseTimer();

				yield return new WaitForSeconds(0.3f);

				if (hasHenShin) {
						currentString = wordListHandler.getSkilledWord(currentLevel + 1);
				} else if (((currentLevel + 1) % 3 == 0) &&
						currentLevel != 0 &&
						((float)monsterCurrentHealth / (float)monsterTotalHealth <= 0.5f)) {
				
						hasHenShin = true;

						yield return new WaitForSeconds(0.3f);

						SoundManager.PlaySFX(SoundManager.LoadFromGroup("henshin"));

						yield return new WaitForSeconds(1f);

						bgMusicController.instance.playHigh();

						currentString = wordListHandler.getSkilledWord(currentLevel + 1);
				} else {
						setRandomWord ();
				}

				currentInputIndex = 0;
				currentChars = currentString.ToCharArray();
				currentCharsColor = new string[currentChars.Length];

				for (int i = 0; i < currentChars.Length; ++i) {
						currentCharsColor[i] = currentChars[i].ToString();
				}

				clearKeyboard();

				isWaiting = false;

				timer.resumeTimer();

				hasCompletedWord = false;
		}

		void gameClear()
		{
				// Flags the end and stops the timer so Update returns at once while the result is
				// shown.
				isGameOver = true;
				timer.StopTimer();

				sfxController.instance.playLevelUpSound();

				inGameAnalyticController.instance.sendGameover(currentLevel + 1);

				totalTime = timer.playDuration;
				// Speed in characters per minute over the whole play time: 300 characters in 120
				// seconds give 300 / 2 = 150.
				cpm = (int)totalCharacter / (totalTime / 60);

				// Accuracy is the share of characters that were not wrong: 300 with 15 wrong give
				// 0.95, shown as 95.
				float accuracy = ((int)totalCharacter - wrongCharacter) / (int)totalCharacter;
				if (accuracy < 0) {accuracy = 0;}

				cpm = (float)System.Math.Round(cpm, 2);
				accuracy = (float)System.Math.Round(accuracy * 100, 2);
		
				inGamePrefController.setRecord(cpm, currentLevel + 1);

				// The cleared flag is stored once, and later clears report 0 to analytics instead
				// of 1.
				if (!inGamePrefController.isGameCleared) {
						inGamePrefController.setGameCleared();

						inGameAnalyticController.instance.sendGameCleared(1);
				} else {
						inGameAnalyticController.instance.sendGameCleared(0);
				}

				resumeButton.gameObject.SetActive(false);
				videoButton.gameObject.SetActive(false);
				resultText.text = "Speed:" + cpm + " CPM" + 
						"\n" + "Accuracy: " + accuracy + "%" + 
						"\n" + "Level: " + (currentLevel + 1);
				resultText.gameObject.SetActive(true);

				gameClearText.gameObject.SetActive(true);

				// The title pulses to 1.5 times its size three times and scales back to normal
				// after 1.6 seconds.
				LeanTween.scale(gameClearText.gameObject, new Vector3(1.5f, 1.5f, 1), 0.5f).setRepeat(3).setLoopPingPong();
				LeanTween.scale(gameClearText.gameObject, new Vector3(1, 1, 1), 0.5f).setDelay(1.6f);

				popupMenu.gameObject.SetActive(true);
				isShowingMenu = true;
		}

		void gameOver()
		{
				// Counts of the level still in progress, which are not yet in the session totals.
				int totalCharacterEx = 0;
				int wrongCharacterEx = 0;

				isGameOver = true;

				if (mode == 0) {
						firstTypeMonsterController.instance.pause();
						totalCharacterEx = firstTypeMonsterController.instance.totalCharacter;
						wrongCharacterEx = firstTypeMonsterController.instance.wrongCharacter;
				} else if (mode == 1) {
						specialTypeMonsterController.instance.pause();
						totalCharacterEx = specialTypeMonsterController.instance.totalCharacter;
						wrongCharacterEx = specialTypeMonsterController.instance.wrongCharacter;
				} else {
						totalCharacterEx = bossTypeMonsterController.instance.totalCharacter;
						wrongCharacterEx = bossTypeMonsterController.instance.wrongCharacter;
				}

				inGameAnalyticController.instance.sendGameover(currentLevel + 1);

				totalTime = timer.playDuration;
				// Speed includes the unfinished level: 150 saved plus 50 current characters over
				// 100 seconds give 200 / 1.667, about 120 CPM.
				cpm = ((int)totalCharacter + totalCharacterEx) / (totalTime / 60);

				float accuracy;

				// A game that ends before any character is counted shows 0 accuracy.
				if ((int)totalCharacter + totalCharacterEx == 0) {
						accuracy = 0;
				} else {
						// Here accuracy is counted characters over counted plus wrong ones: 200
						// and 20 give 200 / 220, about 90.91 after rounding.
						accuracy = ((int)totalCharacter + totalCharacterEx) / ((int)totalCharacter + wrongCharacter + totalCharacterEx + wrongCharacterEx);
				}

				if (accuracy < 0) {accuracy = 0;}

				cpm = (float)System.Math.Round(cpm, 2);
				accuracy = (float)System.Math.Round(accuracy * 100, 2);

				inGamePrefController.setRecord(cpm, currentLevel + 1);

				timer.pauseTimer();

				resumeButton.gameObject.SetActive(false);

				resultText.text = "Speed:" + cpm + " CPM" + 
						"\n" + "Accuracy: " + accuracy + "%" + 
						"\n" + "Level: " + (currentLevel + 1);

				resultText.gameObject.SetActive(true);

				// A video continue is offered only if an ad is ready and none has been used this
				// game.
				if (adController.instance.isReady() && !hasContinued) {
						videoButton.gameObject.SetActive(true);
				} else {
						videoButton.gameObject.SetActive(false);
				}

				gameClearText.gameObject.SetActive(false);

				hideKeyboard();

				popupMenu.gameObject.SetActive(true);

				isShowingMenu = true;
		}

		void setRandomWord()
		{
				int randomIndex = Random.Range(currentRange[0], currentRange[1]);
		
				currentString = wordListHandler.strings[randomIndex];
		}

		/// <summary>
		/// Started by adSuccess after the rewarded video: it refills energy, counts down from 3
		/// over three seconds and then reopens input.
		/// </summary>
		IEnumerator continueGame() {
				menu.gameObject.SetActive(false);
				popupMenu.gameObject.SetActive(false);
				isShowingMenu = false;

				countDownTextItem.text = "3";
				timer.recoverEnergy();
				countDownTextItem.gameObject.SetActive(true);

				yield return new WaitForSeconds(1.0f);

				countDownTextItem.text = "2";

				yield return new WaitForSeconds(1.0f);

				countDownTextItem.text = "1";

				clearKeyboard();

				yield return new WaitForSeconds(1.0f);

				hasContinued = true;

				countDownTextItem.gameObject.SetActive(false);

				if (mode == 0) {
						firstTypeMonsterController.instance.resume();
				} else if (mode == 1) {
						specialTypeMonsterController.instance.resume();
				}

				// gameOver hid the keyboard; it is shown again as resume does.
				triggerKeyboard();

				// Cleared last so Update resumes only once the controllers, keyboard and timer are
				// running again.
				isGameOver = false;
				isPausing = false;

				timer.resumeTimer();
				menu.gameObject.SetActive(true);
		}

		/// <summary>
		/// backgrounds must hold at least three entries; only the boss background stays visible.
		/// </summary>
		void switchToBossBackground() {
				bossBackground.gameObject.SetActive(true);
				backgrounds[0].gameObject.SetActive(false);
				backgrounds[1].gameObject.SetActive(false);
				backgrounds[2].gameObject.SetActive(false);
		}

		void switchBackground(int index) {
						bossBackground.gameObject.SetActive(false);

						// Any index other than 0 and 1 shows the third background.
						if (index == 0) {
								backgrounds[0].gameObject.SetActive(true);
								backgrounds[1].gameObject.SetActive(false);
								backgrounds[2].gameObject.SetActive(false);
						} else if (index == 1) {
								backgrounds[0].gameObject.SetActive(false);
								backgrounds[1].gameObject.SetActive(true);
								backgrounds[2].gameObject.SetActive(false);
						} else {
								backgrounds[0].gameObject.SetActive(false);
								backgrounds[1].gameObject.SetActive(false);
								backgrounds[2].gameObject.SetActive(true);
						}
		}

		/// <summary>
		/// Resets the session to level 0 in mode 0, counts down 3-2-1 starting 0.5 seconds in, and
		/// then starts the first level and the timer.
		/// </summary>
		IEnumerator startNewGame()
		{

				mode = 0;

				timer.hideHealth();

				menu.gameObject.SetActive(false);

				hasContinued = false;

				if (hasHenShin) {
						hasHenShin = false;
				}

				bgMusicController.instance.playTypeMusic("normalType", 0);

				currentLevel = 0;

				switchBackground(currentLevel / 12);

				countDownTextItem.text = "3";

				levelTextItem.text = "Level\n" + (currentLevel + 1);

				yield return new WaitForSeconds(0.5f);

				timer.ResetTimer();
				countDownTextItem.gameObject.SetActive(true);

				yield return new WaitForSeconds(1.0f);

				countDownTextItem.text = "2";

				yield return new WaitForSeconds(1.0f);

				countDownTextItem.text = "1";

				yield return new WaitForSeconds(1.0f);

				monsterHead.gameObject.SetActive(true);

				firstTypeMonsterController.instance.startLevel(currentLevel, timer);

				timer.showHealth();

				countDownTextItem.gameObject.SetActive(false);
		
				// Totals are cleared after the countdown and before isGameOver is lifted, so no
				// old counts reach the new game's result.
				totalCharacter = 0;
				wrongCharacter = 0;

				isPausing = false;
				isGameOver = false;
				isReseting = false;

				timer.StartTimer();
				menu.gameObject.SetActive(true);
		}

		/// <summary>
		/// Runs when the rewarded video succeeds: sound is unpaused and the continue countdown
		/// starts.
		/// </summary>
		void adSuccess() {
				SoundManager.UnPause();
				StartCoroutine(continueGame());
		}

		void adFail() {
				SoundManager.UnPause();
				
				// If another ad is ready the video button stays available; otherwise it is hidden.
				if (adController.instance.isReady()) {
						videoButton.gameObject.SetActive(true);
				} else {
						videoButton.gameObject.SetActive(false);
				}
		}
}
