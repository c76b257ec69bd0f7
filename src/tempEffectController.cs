using UnityEngine;
using System.Collections;

/// <summary>
/// Hides its object waitSeconds after it becomes active, so pooled effects can be reused.
/// </summary>
public class tempEffectController : MonoBehaviour {

	public float waitSeconds;

	private bool isDisappearing = false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The flag keeps one coroutine running at a time; it clears after hiding, so a reactivated
		// object starts a new countdown.
		if (!isDisappearing) {
			StartCoroutine (disappear ());
			isDisappearing = true;
		}
	}

	// Deactivation stops the countdown, so the next activation starts a new one.
	void OnDisable () {
		isDisappearing = false;
	}

	IEnumerator disappear () {
		yield return new WaitForSeconds (waitSeconds);
		this.gameObject.SetActive (false);
		isDisappearing = false;
	}
}
