/*
 * On each scene start, either shows a rating prompt or queues one Chartboost interstitial. Awake
 * restores the rating flags and a start counter from PlayerPrefs and asks Chartboost to cache an
 * ad. Start bumps the counter, checks the saved highest level and opens rateCanvas when every
 * condition holds. Otherwise Update shows the ad once it is cached and the launch count is even.
 */
using UnityEngine;
using ChartboostSDK;

public class rateController : MonoBehaviour {

	public Canvas rateCanvas;
	//what level it is 
	public int enterTimeToRate = 3;
	public int aimedLevel = 2;
	// android id
	private string androidId = "YOUR_ANDROID_APP_ID";
	// ios id
	private string iosId = "YOUR_IOS_APP_ID";

	public bool hasRated;
	public bool notWillingToRate;
	public bool hasPassedAimedLevel;

	//count this 1 number only when game starts
	private int enterTimeForRating;

	//count ads
	public bool hasShownRate;
	private bool hasShownAd;
	private bool shouldShowAd;
	private bool hasCachedAd;
	//instance 
	private static rateController _instance;

	void Awake () {
		if (PlayerPrefs.HasKey ("hasRated")) {
			hasRated = intToBool (PlayerPrefs.GetInt ("hasRated"));
			notWillingToRate = intToBool (PlayerPrefs.GetInt ("notWillingToRate"));
			hasPassedAimedLevel = intToBool (PlayerPrefs.GetInt ("hasPassedAimedLevel"));
			enterTimeForRating = PlayerPrefs.GetInt ("enterTimeForRating");
		} else {
			PlayerPrefs.SetInt ("hasRated", 0);
			PlayerPrefs.SetInt ("notWillingToRate", 0);
			PlayerPrefs.SetInt ("hasPassedAimedLevel", 0);
			PlayerPrefs.SetInt ("enterTimeForRating", 0);
			PlayerPrefs.Save ();
		}

		// The handler only sets a flag that Update polls; OnDestroy removes it so the static event
		// stops calling into this component.
		Chartboost.didCacheInterstitial += didCacheInterstitial;
		Chartboost.cacheInterstitial (CBLocation.Default);
	}

	void OnDestroy () {
		Chartboost.didCacheInterstitial -= didCacheInterstitial;
	}

	void didCacheInterstitial (CBLocation location) {
		hasCachedAd = true;
	}

	void Start () {
		enterTimeForRating++;
		PlayerPrefs.SetInt ("enterTimeForRating", enterTimeForRating);
		PlayerPrefs.Save ();

		// Needs a prefController in the scene; Start runs after the Awake of objects present at
		// load, so its saved values are already loaded.
		checkAndSetHasPassedAimedLevel (prefController.instance.highestLevel);
		//check condition
		if (hasMetCondition ()) {
			rateCanvas.gameObject.SetActive (true);
			hasShownRate = true;
		}

		if (!hasShownRate) {
			shouldShowAd = true;
		}
	}

	public void checkAndSetHasPassedAimedLevel (int level) {
		if (hasPassedAimedLevel) {
			return;
		}
		if (level >= aimedLevel) {
			hasPassedAimedLevel = true;
			PlayerPrefs.SetInt ("hasPassedAimedLevel", 1);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Resets the count, so with enterTimeToRate 3 the prompt can return on the third start after
	/// this call.
	/// </summary>
	public void setRateLater () {
		PlayerPrefs.SetInt ("enterTimeForRating", 0);
		PlayerPrefs.Save ();
		enterTimeForRating = 0;
		rateCanvas.gameObject.SetActive (false);
	}

	public void setNotWillingToRate () {
		PlayerPrefs.SetInt ("notWillingToRate", 1);
		PlayerPrefs.Save ();
		notWillingToRate = true;
		rateCanvas.gameObject.SetActive (false);
	}

	private bool hasMetCondition () {
		// All four must hold; with defaults, the prompt first appears on the third start once the
		// highest level reaches 2.
		if (!hasRated && !notWillingToRate && enterTimeForRating >= enterTimeToRate && hasPassedAimedLevel) {
			return true;
		} else {
			return false;
		}
	}

	private bool intToBool (int num) {
		if (num == 0) {
			return false;
		} else {
			return true;
		}
	}

	void Update () {
		// shouldShowAd is cleared before showing, so there is at most one interstitial per scene
		// load, and odd launch counts get none.
		if (shouldShowAd && prefController.instance.enterTime % 2 == 0 && hasCachedAd) {
			shouldShowAd = false;
			Chartboost.showInterstitial (CBLocation.Default);
		}
	}

	public void openLink () {
		hasRated = true;
		PlayerPrefs.SetInt ("hasRated", 1);
		PlayerPrefs.Save ();
		rateCanvas.gameObject.SetActive (false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=" + androidId);
	}

	public static rateController instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<rateController> ();
			}
			return _instance;
		}
	}
}
