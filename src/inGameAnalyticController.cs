/*
 * Sends custom events through Unity Analytics: one named after the level reached when a game ends,
 * and one when the game is cleared, carrying a first-time value. The static instance property
 * finds the scene's component on first use and caches it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Cloud.Analytics;
public class inGameAnalyticController : MonoBehaviour
{
    private static inGameAnalyticController _instance;
    void Start()
    {
    }


    void Update()
    {

    }
    public static inGameAnalyticController instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = GameObject.FindObjectOfType<inGameAnalyticController>();
            }

            return _instance;
        }
    }
    public void sendGameover(int level)
    {

        // Level 7 gives the event name "Level7".
        string title = "Level" + level;
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic.Add("level", 1);
        UnityAnalytics.CustomEvent(title, dic);

    }
    public void sendGameCleared(int isFirstTime)
    {

        string title = "GameCleared";
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic.Add("firstTime", isFirstTime);
        UnityAnalytics.CustomEvent(title, dic);

    }
}
