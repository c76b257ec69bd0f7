/*
 * Picks and starts background music for a level through SoundManager connections. Each play method
 * first stops the current music immediately. playBGMusic maps a level number to a connection name
 * and a track index. playNormal and playHigh start fixed connections at track 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class bgMusicController : MonoBehaviour {
	public AudioClip normalClip;
	public AudioClip highClip;
	AudioSource source;
	static bgMusicController _instance;

	/// <summary>
	/// Finds the scene's instance on first access and caches it in the static field. If none
	/// exists, this returns null.
	/// </summary>
	public static bgMusicController instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType<bgMusicController>();
			return _instance;
		}

	}

	void Awake()
	{
		source = gameObject.GetComponent<AudioSource>();

	}
	// Use this for initialization
	void Start () {
		
	}

	IEnumerator playBeginMusic()
	{
		yield return new WaitForSeconds(1);
		playNormal();
	}
	/// <summary>
	/// Level modulo 3 picks the connection, and level / 3 picks the track, wrapped at 5 or 4. For
	/// level 7, 7 % 3 = 1 gives "type2", and 7 / 3 % 5 = 2 gives track 2. For level 8 with henshin,
	/// the result is "type4", track 2.
	/// </summary>
	public void playBGMusic(int level,bool henshin)
	{
		int trackIndex = level % 3; // 0 or 1 or 2
		//0, 3, 6, 9 ,12 ...
		//1, 4, 7, 10, 13
		//2, 5, 8, 11, 14 ..

		if (trackIndex == 0) {
			int trackConnectionIndex = level / 3 % 5;
			playTypeMusic ("normalType", trackConnectionIndex);
		} else if (trackIndex == 1) {
			int trackConnectionIndex = level / 3 % 5;
			playTypeMusic ("type2", trackConnectionIndex);
		} else {
			if (henshin) {
				int trackConnectionIndex = level/3 % 4;
				playTypeMusic ("type4", trackConnectionIndex);
			} else {
				int trackConnectionIndex = level / 3 % 4;
				playTypeMusic ("type3", trackConnectionIndex);
			}
		}
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void playTypeMusic(string type,int track)
	{
		SoundManager.StopMusicImmediately();
		SoundManager.PlayConnection(type,false,track);
	}
	public void playNormal()
	{
		SoundManager.StopMusicImmediately();
		SoundManager.PlayConnection("normal",false,0);
	}

	public void playHigh()
	{
		SoundManager.StopMusicImmediately();
		SoundManager.PlayConnection("high",false,0);
	}
}
