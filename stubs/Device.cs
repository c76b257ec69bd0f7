// Stand-in for the phone the game runs on: PlayerPrefs kept in a file, the Android activity that the
// game reaches through AndroidJavaClass (its soft keyboard: runOnUiThread, triggerKeyboard,
// hideKeyboard, checkText, clearText), and TouchScreenKeyboard over the same soft keyboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIn;

namespace StandIn
{
    /// <summary>The soft keyboard: text typed while it shows waits here until the game takes it.</summary>
    public static class SoftKeyboard
    {
        public static bool visible;
        public static string text = string.Empty;

        /// <summary>The object that checkText sends "getKeyCode" to, as the activity's Java code names it.</summary>
        public static string receiver = "gameController";

        /// <summary>Types one character; a hidden keyboard takes none.</summary>
        public static bool Type(char c)
        {
            if (visible) text += c;
            return visible;
        }

        internal static void Reset()
        {
            visible = false;
            text = string.Empty;
        }
    }
}

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject
    {
        protected string className = "android.app.Activity";

        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
                return (T)(object)new AndroidJavaObject();
            throw new Exception("java.lang.NoSuchFieldError: " + className + "." + fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            switch (methodName)
            {
                case "runOnUiThread":
                    ((AndroidJavaRunnable)args[0])();
                    break;
                case "triggerKeyboard":
                    SoftKeyboard.visible = true;
                    break;
                case "hideKeyboard":
                    SoftKeyboard.visible = false;
                    break;
                case "checkText":
                    if (SoftKeyboard.text.Length > 0)
                    {
                        string typed = SoftKeyboard.text;
                        SoftKeyboard.text = string.Empty;
                        Engine.Find(SoftKeyboard.receiver)?.SendMessage("getKeyCode", typed);
                    }
                    break;
                case "clearText":
                    SoftKeyboard.text = string.Empty;
                    break;
                default:
                    throw new Exception("java.lang.NoSuchMethodError: " + className + "." + methodName);
            }
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { this.className = className; }
    }

    public enum TouchScreenKeyboardType { Default }

    public class TouchScreenKeyboard
    {
        bool isActive;
        public static bool hideInput;
        public static bool visible => SoftKeyboard.visible;

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
        {
            SoftKeyboard.text = text;
            SoftKeyboard.visible = true;
            return new TouchScreenKeyboard { isActive = true };
        }

        public bool active
        {
            get => isActive;
            set => SoftKeyboard.visible = isActive = value;
        }

        public string text
        {
            get => SoftKeyboard.text;
            set => SoftKeyboard.text = value;
        }
    }

    /// <summary>
    /// Values live in memory and are written to the file named by filePath on Save; the setting
    /// PLAYERPREFS_FILE names it, else playerprefs.txt in the working folder.
    /// </summary>
    public static class PlayerPrefs
    {
        static string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
        static Dictionary<string, object> values;

        public static string filePath
        {
            get => path;
            set
            {
                path = value;
                values = null;
            }
        }

        internal static void Reload() => values = null;

        static Dictionary<string, object> Values => values ??= !File.Exists(path)
            ? new Dictionary<string, object>()
            : File.ReadAllLines(path).Select(l => l.Split('\t')).Where(p => p.Length == 3)
                .ToDictionary(p => p[0], p => p[1] == "i" ? (object)int.Parse(p[2]) : p[2]);

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static void SetInt(string key, int value) => Values[key] = value;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetString(string key, string value) => Values[key] = value;

        public static void Save() =>
            File.WriteAllLines(path, Values.Select(p => p.Key + "\t" + (p.Value is int ? "i" : "s") + "\t" + p.Value));
    }
}
