/*
 * Loads the best typing record, highest level and game-cleared flag from ObscuredPrefs, and the
 * music, sound-effect and launch-count settings from PlayerPrefs, writing defaults when keys are
 * absent. Awake bumps the launch count on every run, and Start shows the record in an optional
 * text field. Other scripts reach it through the lazily found static instance.
 */
using UnityEngine;
using UnityEngine.UI;

using CodeStage.AntiCheat.ObscuredTypes;

public class prefController : MonoBehaviour {

	//control bests
	public ObscuredFloat bestRecord = 0.0f;

	public ObscuredInt highestLevel = 0;

	public Text recordText;

	public bool hasRecord;



	public int musicTrigger = 1;

	public int sfxTrigger = 1;

	public int enterTime = 0;

	public bool isGameCleared;


	//instance 
	private static prefController _instance;

	public static prefController instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<prefController> ();
			}
			return _instance;
		}
	}

	void Awake () {
		//control bests
		if (ObscuredPrefs.HasKey ("bestRecord")) {
			bestRecord = ObscuredPrefs.GetFloat ("bestRecord");
			// Only bestRecord's key is checked, so highestLevel is read on the assumption that the
			// two are saved together.
			highestLevel = ObscuredPrefs.GetInt ("highestLevel");
			hasRecord = true;
		} else {
			hasRecord = false;
		}

		if (!ObscuredPrefs.HasKey ("isGameCleared")) {
			isGameCleared = false;

			ObscuredPrefs.SetInt ("isGameCleared", 0);
			ObscuredPrefs.Save ();
		} else if (ObscuredPrefs.GetInt ("isGameCleared") == 1) {
			isGameCleared = true;
		} else {
			isGameCleared = false;
		}
		//control preferences
		if (PlayerPrefs.HasKey ("musicTrigger")) { 
			musicTrigger = PlayerPrefs.GetInt ("musicTrigger");
			sfxTrigger = PlayerPrefs.GetInt ("sfxTrigger");
			enterTime = PlayerPrefs.GetInt ("enterTime");

		} else {
			PlayerPrefs.SetInt ("musicTrigger", 1);
			PlayerPrefs.SetInt ("sfxTrigger", 1);
			PlayerPrefs.SetInt ("enterTime", 1);
			PlayerPrefs.Save ();
			// The stored value is 1 but the field starts at 0, so the shared increment below makes
			// the first run read 1, matching what gets saved.
			enterTime = 0;
			musicTrigger = 1;
			sfxTrigger = 1;
		}
		enterTime++;
		PlayerPrefs.SetInt ("enterTime", enterTime);
		PlayerPrefs.Save ();
	}

	void Start () {
		if (recordText == null) {
			return;
		}

		if (hasRecord) {
			recordText.text = "Best Record:\n" + bestRecord + " chars/min\n\nHighest Level:\n" + highestLevel;
		} else {
			recordText.text = string.Empty;
		}
	}

	void Update () {
	
	}
}
