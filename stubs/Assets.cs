// Small working replacements for the asset-store libraries SoundManager (named groups of effects and
// connections of music tracks, pause, mute; it prints what plays), PoolMaster (named pools that reuse
// inactive instances), Anti-Cheat's ObscuredInt, ObscuredFloat and ObscuredPrefs (values kept masked,
// saved through PlayerPrefs) and Energy Bar Toolkit's EnergyBar. Only the members this game calls,
// and the registration calls that its scenes' inspector settings stand for.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum SoundDuckingSetting { DoNotDuck }

public static class SoundManager
{
    static readonly Dictionary<string, AudioClip[]> groups = new Dictionary<string, AudioClip[]>();
    static readonly Dictionary<string, AudioClip[]> connections = new Dictionary<string, AudioClip[]>();
    static bool musicMuted, sfxMuted;
    static AudioClip music;

    public static void AddGroup(string name, params AudioClip[] clips) => groups[name] = clips;
    public static void AddConnection(string name, params AudioClip[] tracks) => connections[name] = tracks;

    internal static void Reset()
    {
        groups.Clear();
        connections.Clear();
        musicMuted = sfxMuted = false;
        music = null;
    }

    public static AudioClip LoadFromGroup(string group)
    {
        var clips = groups[group];
        return clips[UnityEngine.Random.Range(0, clips.Length)];
    }

    public static void PlaySFX(AudioClip clip, bool looping = false, float delay = 0, float volume = float.MaxValue, float pitch = float.MaxValue,
        Vector3 location = default, Action runOnEndFunction = null, SoundDuckingSetting duckingSetting = SoundDuckingSetting.DoNotDuck,
        float duckVolume = 0, float unduckTime = 1)
    {
        if (!sfxMuted) Debug.Log("sound: " + clip.name);
    }

    /// <summary>Plays one track of a named connection; the next play or stop replaces it.</summary>
    public static void PlayConnection(string connection, bool immediately, int track)
    {
        music = connections[connection][track];
        if (!musicMuted) Debug.Log("music: " + music.name);
    }

    public static void StopMusic() => music = null;
    public static void StopMusicImmediately() => music = null;

    public static void MuteMusic(bool mute)
    {
        if (musicMuted && !mute && music != null) Debug.Log("music: " + music.name);
        musicMuted = mute;
    }

    public static void MuteSFX(bool mute) => sfxMuted = mute;

    public static void Pause() => Debug.Log("sound paused");
    public static void UnPause() => Debug.Log("sound resumed");
}

public static class PoolMaster
{
    static readonly Dictionary<string, GameObject[]> pools = new Dictionary<string, GameObject[]>();
    static readonly Dictionary<GameObject, List<GameObject>> instances = new Dictionary<GameObject, List<GameObject>>();

    /// <summary>Registers a pool of prefabs (assets) under a name.</summary>
    public static void AddPool(string pool, params GameObject[] prefabs) => pools[pool] = prefabs;

    internal static void Reset()
    {
        pools.Clear();
        instances.Clear();
    }

    /// <summary>Spawns where the prefab itself stands.</summary>
    public static void Spawn(string pool, string prefabName)
    {
        var prefab = Prefab(pool, prefabName);
        Take(prefab, prefab.transform.position, prefab.transform.rotation);
    }

    public static void Spawn(string pool, string prefabName, Vector3 position, Quaternion rotation) => Take(Prefab(pool, prefabName), position, rotation);

    public static void SpawnRandom(string pool, Vector3 position, Quaternion rotation) => SpawnRandomReference(pool, position, rotation);

    public static GameObject SpawnRandomReference(string pool, Vector3 position, Quaternion rotation)
    {
        var prefabs = pools[pool];
        return Take(prefabs[UnityEngine.Random.Range(0, prefabs.Length)], position, rotation);
    }

    static GameObject Prefab(string pool, string prefabName) => pools[pool].First(p => p.name == prefabName);

    /// <summary>Reactivates an inactive instance of the prefab, or makes a new one when all are in use.</summary>
    static GameObject Take(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        if (!instances.TryGetValue(prefab, out var list)) instances[prefab] = list = new List<GameObject>();
        list.RemoveAll(i => i == null);
        var instance = list.FirstOrDefault(i => !i.activeSelf);
        if (instance == null)
        {
            list.Add(instance = UnityEngine.Object.Instantiate(prefab, position, rotation));
            return instance;
        }
        instance.transform.position = position;
        instance.transform.rotation = rotation;
        instance.SetActive(true);
        return instance;
    }
}

public class EnergyBar : MonoBehaviour
{
    public int valueCurrent;
    public int valueMax = 100;

    public void SetValueMax(int value) => valueMax = value;
}

namespace CodeStage.AntiCheat.ObscuredTypes
{
    /// <summary>An int kept XOR-ed with a key of its own, so the plain value is not in memory.</summary>
    public struct ObscuredInt
    {
        int key, hidden;

        public static implicit operator ObscuredInt(int value)
        {
            int key = Environment.TickCount | 1;
            return new ObscuredInt { key = key, hidden = value ^ key };
        }

        public static implicit operator int(ObscuredInt value) => value.hidden ^ value.key;
        public override string ToString() => ((int)this).ToString();
    }

    public struct ObscuredFloat
    {
        ObscuredInt bits;

        public static implicit operator ObscuredFloat(float value) => new ObscuredFloat { bits = BitConverter.SingleToInt32Bits(value) };
        public static implicit operator float(ObscuredFloat value) => BitConverter.Int32BitsToSingle(value.bits);
        public override string ToString() => ((float)this).ToString();
    }

    /// <summary>Stores each value masked, as text in PlayerPrefs under the same key.</summary>
    public static class ObscuredPrefs
    {
        const int cryptoKey = 0x5f3a91c7;

        public static bool HasKey(string key) => PlayerPrefs.HasKey(key);
        public static void SetInt(string key, int value) => PlayerPrefs.SetString(key, Convert.ToBase64String(BitConverter.GetBytes(value ^ cryptoKey)));

        public static int GetInt(string key, int defaultValue = 0) =>
            HasKey(key) ? BitConverter.ToInt32(Convert.FromBase64String(PlayerPrefs.GetString(key))) ^ cryptoKey : defaultValue;

        public static void SetFloat(string key, float value) => SetInt(key, BitConverter.SingleToInt32Bits(value));
        public static float GetFloat(string key, float defaultValue = 0) => HasKey(key) ? BitConverter.Int32BitsToSingle(GetInt(key)) : defaultValue;
        public static void Save() => PlayerPrefs.Save();
    }
}
