using UnityEngine;

/// <summary>
/// The energy that drains with game time while a run goes on; words add to it and typos take from
/// it. It shows on its energy bar and stops draining when it reaches zero.
/// </summary>
public class EnergyTimer : MonoBehaviour {

	public EnergyBar energyBar;

	public float maxEnergy = 30f;

	//energy lost per second
	public float drainRate = 1f;

	public bool hasReachedZero = false;

	//seconds played, pauses left out
	public float playDuration = 0f;

	float energy;

	bool isRunning = false;

	//each pauseTimer holds the timer until its own resumeTimer, so a menu's pause outlasts a word's wait
	int pauses = 0;

	void Awake () {
		energy = maxEnergy;
	}

	void Update () {
		if (!isRunning || pauses > 0 || hasReachedZero) {
			return;
		}

		playDuration += Time.deltaTime;
		addEnergy (-drainRate * Time.deltaTime);
	}

	public void ResetTimer () {
		isRunning = false;
		pauses = 0;
		playDuration = 0f;
		recoverEnergy ();
	}

	public void StartTimer () {
		isRunning = true;
		pauses = 0;
	}

	public void StopTimer () {
		isRunning = false;
	}

	public void pauseTimer () {
		pauses++;
	}

	public void resumeTimer () {
		if (pauses > 0) {
			pauses--;
		}
	}

	/// <summary>
	/// Keeps the energy within 0..maxEnergy; at 0 hasReachedZero turns true.
	/// </summary>
	public void addEnergy (float amount) {
		energy = Mathf.Clamp (energy + amount, 0f, maxEnergy);
		if (energy <= 0f) {
			hasReachedZero = true;
		}
		showEnergy ();
	}

	public void recoverEnergy () {
		hasReachedZero = false;
		energy = maxEnergy;
		showEnergy ();
	}

	public void hideHealth () {
		energyBar.gameObject.SetActive (false);
	}

	public void showHealth () {
		energyBar.gameObject.SetActive (true);
	}

	void showEnergy () {
		energyBar.SetValueMax ((int)maxEnergy);
		energyBar.valueCurrent = Mathf.CeilToInt (energy);
	}
}
