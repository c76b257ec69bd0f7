/*
 * Drives the main menu. Start sets the music and sound-effect toggle images and the mute state
 * from prefController's stored values, and the option canvas opens and closes on request. Each
 * toggle flips its value, saves it to PlayerPrefs, mirrors it in prefController and updates its
 * images and mute state. Other methods load the loading scene, open a feedback mail or play a
 * button sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class menuController : MonoBehaviour {
	public Canvas optionMenu;

	public Text musicButton;
	public Text sfxButton;

	public Image muOn;
	public Image muOff;

	public Image sfxOn;
	public Image sfxOff;

	void Start()
	{
		// A stored value of 1 means on; any other value shows the off image and mutes.
		if (prefController.instance.musicTrigger == 1) {
			muOn.gameObject.SetActive(true);
			muOff.gameObject.SetActive(false);
			SoundManager.MuteMusic(false);
		} else {
			muOn.gameObject.SetActive(false);
			muOff.gameObject.SetActive(true);
			SoundManager.MuteMusic(true);
		}

		if (prefController.instance.sfxTrigger == 1) {
			sfxOn.gameObject.SetActive(true);
			sfxOff.gameObject.SetActive(false);
			SoundManager.MuteSFX(false);
		} else {
			sfxOn.gameObject.SetActive(false);
			sfxOff.gameObject.SetActive(true);
			SoundManager.MuteSFX(true);
		}
	}

	// Update is called once per frame
	void Update () {

	}

	public void enterPlayScene() {
		SoundManager.StopMusic();

		Application.LoadLevel("LoadingScene");
	}

	public void feedback() {
		Debug.Log ("mail");
		string subject = WWW.EscapeURL("[feedback][extreme typer]").Replace("+","%20");
		Application.OpenURL("mailto:feedback@typinggame.example?subject=" + subject);
	}

	public void openOption() {
		optionMenu.gameObject.SetActive(true);
	}

	public void closeOption() {
		optionMenu.gameObject.SetActive(false);
	}

	public void triggerSFX() {
		if (prefController.instance.sfxTrigger == 1) {
			PlayerPrefs.SetInt("sfxTrigger", 0);
			PlayerPrefs.Save();
			prefController.instance.sfxTrigger = 0;
			sfxOn.gameObject.SetActive(false);
			sfxOff.gameObject.SetActive(true);
			SoundManager.MuteSFX(true);
		} else {
			PlayerPrefs.SetInt("sfxTrigger", 1);
			PlayerPrefs.Save();
			prefController.instance.sfxTrigger = 1;
			sfxOn.gameObject.SetActive(true);
			sfxOff.gameObject.SetActive(false);
			SoundManager.MuteSFX(false);
		}
	}

	public void triggerMusic() {
		if (prefController.instance.musicTrigger == 1) {
			PlayerPrefs.SetInt("musicTrigger", 0);
			PlayerPrefs.Save();
			prefController.instance.musicTrigger = 0;
			// The button sound plays here before the music is muted; the branch that turns music
			// on plays none.
			SoundManager.PlaySFX(SoundManager.LoadFromGroup("button"), false, 0f, float.MaxValue, float.MaxValue, Camera.main.transform.position);
			muOn.gameObject.SetActive(false);
			muOff.gameObject.SetActive(true);
			SoundManager.MuteMusic(true);
		} else {
			PlayerPrefs.SetInt("musicTrigger", 1);
			PlayerPrefs.Save();
			prefController.instance.musicTrigger = 1;
			muOn.gameObject.SetActive(true);
			muOff.gameObject.SetActive(false);
			SoundManager.MuteMusic(false);
		}
	}

	public void playButtonSound() {
		SoundManager.PlaySFX(SoundManager.LoadFromGroup("button"), false, 0f, float.MaxValue, float.MaxValue, Camera.main.transform.position);
	}
}
