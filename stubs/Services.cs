// Plain stand-ins for the online services the game calls, which are not rebuilt: Unity Ads (a rewarded
// video that is supported and ready once initialized; a show ends Finished unless a test sets
// another result), Chartboost (an interstitial cached at once; a shown one is printed) and Unity
// Analytics (each custom event is printed).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public bool pause;
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>How the next shows end; only a test sets another.</summary>
        public static ShowResult result = ShowResult.Finished;

        public static bool allowPrecache;
        public static bool isInitialized { get; private set; }
        public static bool isSupported => true;

        internal static void Reset()
        {
            isInitialized = false;
            result = ShowResult.Finished;
        }

        public static void Initialize(string appId, bool testMode) => isInitialized = true;
        public static bool isReady(string zoneId) => isInitialized;

        public static void Show(string zoneId, ShowOptions options)
        {
            Debug.Log("ad: video in " + zoneId + ": " + result);
            options.resultCallback?.Invoke(result);
        }
    }
}

namespace UnityEngine.Cloud.Analytics
{
    public static class UnityAnalytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
            Debug.Log("analytics: " + customEventName + " " + string.Join(", ", eventData.Select(p => p.Key + "=" + p.Value)));
    }
}

namespace ChartboostSDK
{
    public class CBLocation
    {
        readonly string name;
        CBLocation(string name) { this.name = name; }
        public static readonly CBLocation Default = new CBLocation("Default");
        public override string ToString() => name;
    }

    public static class Chartboost
    {
        public static event Action<CBLocation> didCacheInterstitial;

        internal static void Reset() => didCacheInterstitial = null;

        public static void cacheInterstitial(CBLocation location) => didCacheInterstitial?.Invoke(location);
        public static void showInterstitial(CBLocation location) => Debug.Log("chartboost: interstitial at " + location);
    }
}
