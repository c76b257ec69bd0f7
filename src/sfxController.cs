/*
 * Plays the game's one-shot sound effects through SoundManager: each public method loads a clip
 * from the group named for its event and plays it at the main camera's position with ducking
 * turned off. Other scripts call these through the static instance, which is found lazily in the
 * scene.
 */
using UnityEngine;

public class sfxController : MonoBehaviour {

	private	int typingSoundNum = 6;

	private static int hitStringNum = 5;

	private static int vanishedNum = 3;

	[HideInInspector]
	private int currentTypingIndex;
	[HideInInspector]
	private int currentHitIndex;
	[HideInInspector]
	private int currentVanishedIndex;

	//instance 
	private static sfxController _instance;

	/// <summary>
	/// Found with FindObjectOfType on first use and cached; it stays null if no sfxController
	/// exists, so callers then throw a NullReferenceException.
	/// </summary>
	public static sfxController instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<sfxController> ();
			}
			return _instance;
		}
	}



	void Awake () {
		
	}

	void Start () {
	}

	void Update () {
	}


	public void playTypingSound () {
		// Camera.main must resolve to a camera tagged MainCamera or this throws; the same holds
		// for every play method below.
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("type")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}

	public void playHitSound () {
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("hit")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}

	public void playVanishedSound () {
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("vanished")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}

	public void playWrongSound () {
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("wrong")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}

	public void playButtonSound () {
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("button")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}

	public void playLevelUpSound () {
		SoundManager.PlaySFX( SoundManager.LoadFromGroup("levelup")
			,false,0,float.MaxValue,float.MaxValue,Camera.main.transform.position,null,SoundDuckingSetting.DoNotDuck
			,0,1);
	}
}
