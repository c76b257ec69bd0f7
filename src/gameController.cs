/*
 * Runs one typing-battle session: the player types the shown word on the touch keyboard, each
 * finished word damages a monster, and each defeated monster advances the level, which sets a new
 * health total and word range from wordListHandler. Update polls the keyboard and passes at most
 * one character per frame to handleInput, which scores it and starts changeWord or changeMonster;
 * isWaiting blocks input while those run. startNewGame, continueGame and gameOver move between
 * countdown, play and result states through isGameOver and isPausing. The game ends when the
 * EnergyTimer on the same object runs out of energy, and gameOver records speed and accuracy and
 * may offer one ad-funded continue.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
public class gameController : MonoBehaviour
{
    public Text textItem;
    public Canvas popupMenu;
    public Button menu, resumeButton;
    public Text countDownTextItem,resultText;
    public Text monsterHealthTextItem,levelTextItem;
    public event EventHandler GameOver;
    public Button videoButton;
    /// <summary>
    /// Starts true so Update ignores input until startNewGame finishes its countdown; gameOver and
    /// restart set it back to true.
    /// </summary>
    private bool isGameOver = true;
    string[] strings = { "abc", "hydrochlorothiazide", "institutionalize", "bet", "get", "net", "twn", "mov" };
    string currentString = string.Empty,key =string.Empty;
    int totalLevel = 30;
    /// <summary>
    /// Word index range for the current level, copied from wordListHandler.levelWordIndex;
    /// setRandomWord treats the second entry as exclusive.
    /// </summary>
    int[] currentRange = new int[2];
    public bool hasHenShin;
    int monsterTotalHealth = 30;
    /// <summary>
    /// Kept between 0 and monsterTotalHealth by addMonsterHealth; reaching 0 when a word is
    /// finished defeats the monster.
    /// </summary>
    int monsterCurrentHealth = 30;
    bool hasClosedLoading=false;
    TouchScreenKeyboard keyboard;
    bool isPausing = false;
    bool isReseting;
    EnergyTimer timer;
    Dictionary<char, int> keyMap = null;
    int currentIndex, currentInputIndex;
    char[] currentChars;
    /// <summary>
    /// Rich-text piece for each character of currentChars, with the same length and order;
    /// writeCurrentChars joins them into the shown word.
    /// </summary>
    string[] currentCharsColor;
    /// <summary>
    /// True while changeWord or changeMonster is running, so Update neither redraws nor reads keys.
    /// </summary>
    bool isWaiting;
    bool hasCompletedWord = false;
    /// <summary>
    /// Set once an ad-funded continue has played, so gameOver stops offering the video button until
    /// startNewGame clears it.
    /// </summary>
    bool hasContinued;
    int totalCharacter;
    float totalTime;
    float cpm;
    float wrongCharacter;
    int currentLevel;
    string[] words;
    int mode = 0;
    public GameObject[] monsters;
    public Transform monsterPosition;
    public EnergyBar monsterHpBar;
    GameObject currentMonster;
    Animator monsterAnimator;
    private void Awake()
    {
        setupKeyMapping();
        // currentIndex is still 0 here, so the first entry of the local array only fills the
        // character arrays in Start until startNewGame picks a level word.
        currentString = strings[currentIndex];
    }
    void setupKeyMapping()
    {
        keyMap = new Dictionary<char, int>();
        for (int i = 0; i < 26; i++)
        {
            // Maps 'a'..'z' to 0..25, so i = 2 gives 'c' -> 2.
            keyMap.Add((char)('a' + i), i);
        }
    }
    void Start()
    {
        menu.gameObject.SetActive(false);
        // These static ad events stay subscribed until returnToMainMenu removes them.
        adController.OnSuccess+= adSuccess;
        adController.OnFail+=adFail;
        totalCharacter = 0;
        wrongCharacter = 0;
        popupMenu.gameObject.SetActive(false);
        textItem.gameObject.SetActive(false);
        // The keyboard's own input field is hidden; Update reads and clears its text each frame,
        // so typed characters only appear through textItem.
        TouchScreenKeyboard.hideInput=true;
        keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false);
        keyboard.active = true;
        timer = this.gameObject.GetComponent<EnergyTimer>();
        timer.hideHealth();
        currentChars = currentString.ToCharArray();
        currentInputIndex = 0;
        currentCharsColor = new string[currentChars.Length];
        for (int i = 0; i < currentChars.Length; i++)
        {
            currentCharsColor[i] = currentChars[i].ToString() ;
            Debug.Log(currentCharsColor[i]);
        }
        StartCoroutine(startNewGame());
    }
    public void resume()
    {
        if (isPausing)
        {
            isPausing = false;
            timer.resumeTimer();
            popupMenu.gameObject.SetActive(false);
        }
    }
    public void restart()
    {
        // Set before the new countdown so Update stops reading keys; startNewGame sets it back to
        // false when play begins.
        isGameOver = true;
        // A word or monster change still waiting would go on into the new game.
        StopAllCoroutines();
        isWaiting = false;
        popupMenu.gameObject.SetActive(false);
        Destroy(currentMonster, 0);
        clearKeyboard();
        StartCoroutine(startNewGame());
    }
    public void returnToMainMenu()
    {
        isGameOver = true;
        timer.StopTimer();
        popupMenu.gameObject.SetActive(false);
        // Unhooked before another scene loads so the static events no longer call into this
        // controller.
        adController.OnSuccess -= adSuccess;
        adController.OnFail -= adFail;
        Application.LoadLevel("menu");
    }
    public void showMenu()
    {
        if (!isPausing)
        {
            // The popup serves as both pause and result screen; this shows the pause layout, the
            // reverse of what gameOver shows.
            resultText.gameObject.SetActive(false);
            videoButton.gameObject.SetActive(false);
            resumeButton.gameObject.SetActive(true);
            isPausing = true;
            timer.pauseTimer();
            popupMenu.gameObject.SetActive(true);
        }
    }
    void writeCurrentChars()
    {
        string currentString = string.Empty;
        for (int i = 0; i < currentCharsColor.Length; i++)
        {
            // For example, with the first of three letters typed correctly, the joined text is
            // that letter inside a green color tag followed by the two plain letters.
            currentString +=  currentCharsColor[i];
        }
        textItem.text = currentString;
    }
    // Update is called once per frame
    void Update()
    {
        if(!hasClosedLoading && !Application.isLoadingLevel)
        {
            hasClosedLoading=true;
            LoadingScreenController.hideLoadingScreen();
        }
        if (isGameOver)
        {
            return;
        }
        // gameOver sets isGameOver, so this branch runs once per timeout.
        if(timer.hasReachedZero)
        {
            gameOver();
            return;
        }
        if (isPausing || isWaiting)
        {
            return;
        }
        writeCurrentChars();
        if(keyboard!=null)
        {
            // If the keyboard was closed, a new one is opened so typing can continue.
            if(!keyboard.active)
            {
                keyboard.active = true;
                keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false);
            }
            // Only the first pending character is used, lowercased, and the rest is cleared with
            // it, so at most one key is handled per frame.
            if(TouchScreenKeyboard.visible&&keyboard.text!=string.Empty)
            {
                char key = keyboard.text.ToLower()[0];
                keyboard.text = string.Empty;
                handleInput(key);
            }
        }
    }
    void generateEffect()
    {
        // Random offset of up to 0.2 units sideways and 1 unit vertically around the monster.
        Vector3 position = monsterPosition.position-new Vector3(UnityEngine.Random.Range(-0.2f,0.2f),UnityEngine.Random.Range(-1f,1f),0);
        PoolMaster.Spawn("effectPool", "boomFx_0" ,position, Quaternion.identity);
    }
    void handleInput(char input)
    {
        // A correct key moves on to the next character; a wrong key leaves the index in place, so
        // the same character is still expected.
        if (input == currentChars[currentInputIndex])
        {
            currentInputIndex++;
            totalCharacter++;
            setWordColorRight(currentInputIndex - 1);
            if (currentInputIndex == currentChars.Length)
            {
                Debug.Log("going to change word");
                hasCompletedWord = true;
                // Finishing a word adds 5 energy and deals damage equal to the word length; for
                // example, a 5-letter word takes a 30/30 monster to 25/30.
                timer.addEnergy(5);
                isWaiting = true;
                addMonsterHealth(-currentChars.Length);
                generateEffect();
                // addMonsterHealth clamps at 0, so a word longer than the remaining health also
                // defeats the monster.
                if(monsterCurrentHealth==0)
                {
                    sfxController.instance.playVanishedSound();
                    if(monsterAnimator!=null)
                    {
                        monsterAnimator.SetTrigger("defeated");
                    }
                    StartCoroutine(changeMonster());
                }
                else
                {
                    sfxController.instance.playHitSound();
                    if(monsterAnimator!=null)
                    monsterAnimator.SetTrigger("damaged");
                    StartCoroutine(changeWord());
                }
            }
            else
            {
                Debug.Log("typing sound");
                sfxController.instance.playTypingSound();
            }
        }
        else
        {
            // A wrong key costs 4 energy and heals the monster by 1, capped at its total.
            sfxController.instance.playWrongSound();
            wrongCharacter++;
            timer.addEnergy(-4);
            addMonsterHealth(1);
            // Marks the expected character red; repeated misses nest more color tags, and the
            // later correct key replaces them all because setWordColorRight rebuilds from
            // currentChars.
            setWordColorWrong(currentInputIndex);
        }
    }
    void addMonsterHealth(int amount)
    {
        monsterCurrentHealth += amount;
        // For example, with a total of 30, a current value of 29 plus 1 gives 30 and a further +1
        // stays at 30, while 3 minus 5 gives 0.
        if (monsterCurrentHealth < 0)
        {
            monsterCurrentHealth = 0;
        }
        else if (monsterCurrentHealth > monsterTotalHealth)
        {
            monsterCurrentHealth = monsterTotalHealth;
        }
        monsterHealthTextItem.text = monsterCurrentHealth + "/" + monsterTotalHealth;
        monsterHpBar.valueCurrent = monsterCurrentHealth;
    }
    IEnumerator changeMonster()
    {
        // Defeating the monster ends the boosted phase and its music.
        if(hasHenShin)
        {
            hasHenShin = false;
            bgMusicController.instance.playNormal();
        }
        // The timer stays paused for the whole transition, so the delay costs no energy.
        timer.pauseTimer();
        Destroy(currentMonster, 0.5f);
        // Draws the finished word once more, because Update skips redrawing while isWaiting is
        // set.
        writeCurrentChars();
        // Waits just past the 0.5 s destroy delay so the old monster is gone before the next one
        // appears.
        yield return new WaitForSeconds(0.55f);
        // Levels are zero-based here and shown as currentLevel + 1; all level data below is read
        // at the new index.
        currentLevel++;
        monsterTotalHealth = wordListHandler.monsterHealth[currentLevel];
        currentRange[0] = wordListHandler.levelWordIndex[currentLevel, 0];
        currentRange[1] = wordListHandler.levelWordIndex[currentLevel, 1];
        monsterCurrentHealth = monsterTotalHealth;
        // Uses the range just set, so the word comes from the new level.
        setRandomWord();
        yield return new WaitForSeconds(0.8f);
        levelTextItem.text = "Level\n"+(currentLevel+1);
        // Every level spawns monsters[0].
        currentMonster = Instantiate(monsters[0], monsterPosition.position, Quaternion.identity);
        monsterAnimator = currentMonster.GetComponent<Animator>();
        monsterHealthTextItem.text = monsterCurrentHealth + "/" + monsterTotalHealth;
        monsterHpBar.valueCurrent = monsterCurrentHealth;
        //word
        currentInputIndex = 0;
        currentChars = currentString.ToCharArray();
        currentCharsColor = new string[currentChars.Length];
        for (int i = 0; i < currentChars.Length; i++)
        {
            currentCharsColor[i] = currentChars[i].ToString();
        }
        timer.resumeTimer();
        // Discards keys pressed during the transition so they are not scored against the new word.
        clearKeyboard();
        isWaiting = false;
        hasCompletedWord = false;
    }
    void setWordColorRight(int index)
    {
        // Built from currentChars rather than the current markup, so any red wrapping from earlier
        // misses is dropped.
        currentCharsColor[index] = "<color=#00a381>" + currentChars[index].ToString() + "</color>";
    }
    void setWordColorWrong(int index)
    {
        // Wraps the existing markup, which may already carry tags.
        currentCharsColor[index] = "<color=#e83929>" + currentCharsColor[index] + "</color>";
    }
    void clearKeyboard()
    {
        if(keyboard!=null)
        {
            if(!keyboard.active)
            {
                keyboard.active = true;
                keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false);
            }
            if(TouchScreenKeyboard.visible&&keyboard.text!=string.Empty)
            {
                keyboard.text = string.Empty;
            }
        }
    }
    IEnumerator changeWord()
    {
        Debug.Log("change word"+currentLevel);
        writeCurrentChars();
        timer.pauseTimer();
        yield return new WaitForSeconds(0.3f);
        // Once boosted, every later word for this monster is a skilled word for the shown level.
        if(hasHenShin)
        {
            currentString = wordListHandler.getSkilledWord(currentLevel+1);
        }
        else if((currentLevel+1)%3==0 &&currentLevel!=0&&(float)monsterCurrentHealth/(float)monsterTotalHealth<=0.5f)
        {
            // The boost starts on a word finished at a shown level divisible by 3 with the monster
            // at half health or less; for example, Level 3 at 15/30 gives 0.5 and qualifies, while
            // 16/30 does not.
            hasHenShin = true;
            // Adds 1.3 s for the sound and music change while the timer stays stopped.
            yield return new WaitForSeconds(0.3f);
            SoundManager.PlaySFX(SoundManager.LoadFromGroup("henshin"));
            
            yield return new WaitForSeconds(1f);
            bgMusicController.instance.playHigh();
            currentString = wordListHandler.getSkilledWord(currentLevel+1);
        }
        else
        {
            setRandomWord();
        }
        currentInputIndex = 0;
        currentChars = currentString.ToCharArray();
        currentCharsColor = new string[currentChars.Length];
        Debug.Log(currentString);
        for (int i = 0; i < currentChars.Length; i++)
        {
            currentCharsColor[i] = currentChars[i].ToString();
        }
        clearKeyboard();
        isWaiting = false;
        timer.resumeTimer();
        hasCompletedWord = false;
    }
    void gameOver()
    {
        isGameOver = true;
        inGameAnalyticController.instance.sendGameover(currentLevel + 1);
        totalTime = timer.playDuration;
        // Characters per minute counts correct keys only; for example, 90 correct in 45 s gives 90
        // / 0.75 = 120.
        cpm = totalCharacter / (totalTime / 60);
        // Guards against dividing by zero when no correct character was typed, as levelGameController does.
        float accuracy = totalCharacter == 0 ? 0 : (totalCharacter - wrongCharacter) / totalCharacter;
        // Wrong keys can outnumber correct ones; for example, 10 correct and 12 wrong give -0.2,
        // which is shown as 0.
        if (accuracy < 0)
        {
            accuracy = 0;
        }
        cpm = (float)Math.Round(cpm, 2);
        // Converted to a percentage with two decimals, so 0.9 becomes 90.
        accuracy = (float)Math.Round(accuracy * 100, 2);
        // The level is passed one-based, matching what the player sees.
        inGamePrefController.setRecord(cpm,currentLevel+1);
        timer.pauseTimer();
        resumeButton.gameObject.SetActive(false);
        resultText.text = "Speed:"+cpm+" CPM\nAccuracy: "+accuracy+"%";
        resultText.gameObject.SetActive(true);
        // A continue is offered only once per game and only when an ad is ready.
        if(adController.instance.isReady()&&!hasContinued)
        {
            videoButton.gameObject.SetActive(true);
        }
        else
        {
            videoButton.gameObject.SetActive(false);
        }
        popupMenu.gameObject.SetActive(true);
    }
    void setRandomWord()
    {
        // Unity's integer Random.Range excludes the upper bound, so a range of 10 and 20 gives
        // indices 10 to 19.
        int index = UnityEngine.Random.Range(currentRange[0], currentRange[1]);
        currentString = wordListHandler.strings[index];
    }
    IEnumerator continueGame()
    {
        menu.gameObject.SetActive(false);
        Debug.Log("continue");
        popupMenu.gameObject.SetActive(false);
        countDownTextItem.text = "3";
        // Only energy is restored; the word, its progress, the monster and the level carry over.
        timer.recoverEnergy();
        countDownTextItem.gameObject.SetActive(true);
        yield return new WaitForSeconds(1f);
        countDownTextItem.text = "2";
        yield return new WaitForSeconds(1f);
        countDownTextItem.text = "1";
        // Clears keys pressed on the result screen before play resumes.
        clearKeyboard();
        yield return new WaitForSeconds(1f);
        hasContinued=true;
        countDownTextItem.gameObject.SetActive(false);
        isGameOver = false;
        isPausing = false;
        timer.resumeTimer();
        menu.gameObject.SetActive(true);
    }
    IEnumerator startNewGame()
    {
        timer.hideHealth();
        menu.gameObject.SetActive(false);
        hasContinued=false;
        // A new game always starts outside the boosted phase with normal music.
        if(hasHenShin)
        {
            hasHenShin=false;
            bgMusicController.instance.playNormal();
        }
        currentLevel=0;
        mode = 0;
        monsterHealthTextItem.gameObject.SetActive(false);
        monsterHpBar.gameObject.SetActive(false);
        countDownTextItem.text = "3";
        levelTextItem.text = "Level\n"+(currentLevel+1);
        currentRange[0] = wordListHandler.levelWordIndex[currentLevel,0];
        currentRange[1] = wordListHandler.levelWordIndex[currentLevel,1];
        monsterTotalHealth = wordListHandler.monsterHealth[currentLevel];
        monsterCurrentHealth = monsterTotalHealth;
        monsterHealthTextItem.text = monsterCurrentHealth + "/" + monsterTotalHealth;
        monsterHpBar.valueCurrent = monsterCurrentHealth;
        setRandomWord();
        yield return new WaitForSeconds(.5f);
        timer.ResetTimer();
        countDownTextItem.gameObject.SetActive(true);
        textItem.gameObject.SetActive(false);
        currentChars = currentString.ToCharArray();
        currentInputIndex = 0;
        currentCharsColor = new string[currentChars.Length];
        for (int i = 0; i < currentChars.Length; i++)
        {
            currentCharsColor[i] = currentChars[i].ToString();
        }
        textItem.text = currentString;
        yield return new WaitForSeconds(1);
        countDownTextItem.text = "2";
        yield return new WaitForSeconds(1);
        countDownTextItem.text = "1";
        yield return new WaitForSeconds(1);
        timer.showHealth();
        // The monster appears only after the countdown ends.
        currentMonster = Instantiate(monsters[0], monsterPosition.position, Quaternion.identity);
        monsterAnimator = currentMonster.GetComponent<Animator>();
        countDownTextItem.gameObject.SetActive(false);
        textItem.gameObject.SetActive(true);
        // The counters are reset here, so speed and accuracy cover only this game.
        totalCharacter = 0;
        wrongCharacter = 0;
        isPausing = false;
        isGameOver = false;
        isReseting = false;
        Debug.Log("game started");
        timer.StartTimer();
        menu.gameObject.SetActive(true);
    }
    void adSuccess()
    {
        Debug.Log("success");
        // Music is restored to match the current phase before the countdown resumes play.
        if(hasHenShin)
        {
            bgMusicController.instance.playHigh();

        }
        else
        {
            bgMusicController.instance.playNormal();
        }
        StartCoroutine( continueGame());
    }
    void adFail()
    {
        if(hasHenShin)
        {
            bgMusicController.instance.playHigh();
        }
        else
        {
            bgMusicController.instance.playNormal();   
        }
        // The video button returns only if another ad is ready.
        if(adController.instance.isReady())
        {
            videoButton.gameObject.SetActive(true);
        }
        else
        {
            videoButton.gameObject.SetActive(false);
        }
        Debug.Log("fail");
    }
}
