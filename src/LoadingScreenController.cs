using UnityEngine;
using System.Collections;

/// <summary>
/// The loading scene's script: it keeps itself and its loading screen across the load of the play
/// scene, which it loads asynchronously; the game takes the screen away with hideLoadingScreen.
/// </summary>
public class LoadingScreenController : MonoBehaviour {

	public Canvas loadingScreen;

	private static LoadingScreenController _instance;

	void Awake () {
		_instance = this;
		DontDestroyOnLoad (gameObject);
		loadingScreen.gameObject.SetActive (true);
	}

	void Start () {
		StartCoroutine (asyncLoadPlayScene ());
	}

	IEnumerator asyncLoadPlayScene () {
		AsyncOperation async = Application.LoadLevelAsync ("game");
		yield return async;
	}

	/// <summary>
	/// Does nothing when the game was started without the loading scene.
	/// </summary>
	public static void hideLoadingScreen () {
		if (_instance != null) {
			Destroy (_instance.gameObject);
		}
	}
}
