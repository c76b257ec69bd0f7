/*
 * Wraps Unity Ads rewarded-video playback. Awake initializes the ads service if it isn't already
 * up, isReady checks the fixed zone, and showAd pauses SoundManager before showing the ad. The
 * show result is routed to the static OnSuccess or OnFail events, so listeners must subscribe
 * before calling showAd.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class adController : MonoBehaviour
{
    static adController _instance;
    string zone = "rewardedVideoZone";
    //shared adc
    public static adController instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<adController>();
            }
            return _instance;
        }

    }

    // Use this for initialization
    void Awake()
    {

        // Returning here also skips the clearing of the static events below. Handlers attached
        // earlier stay subscribed when the service is already initialized.
        if (Advertisement.isInitialized)
        {
            return;
        }
        if (Advertisement.isSupported)
        {
            Advertisement.allowPrecache = true;
            Advertisement.Initialize("YOUR_GAME_ID", false);
        }
        else
        {
            Debug.Log("Platform not supported");
        }
        // The events are static, so they outlive this object; clearing them here drops any
        // handlers left from before.
        OnSuccess = null;
        OnFail = null;
    }
    public delegate void AdAction();
    public static event AdAction OnSuccess;
    public static event AdAction OnFail;

    public bool isReady()
    {
        Debug.Log(Advertisement.isSupported);
        Debug.Log(Advertisement.isReady(zone));
        if (Advertisement.isSupported && Advertisement.isReady(zone))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    public void showAd()
    {
        SoundManager.Pause();

        //  show option  
        ShowOptions options = new ShowOptions();
        options.pause = true;
        options.resultCallback = HandleShowResult;

        Advertisement.Show(zone, options);
    }

    // Use this for initialization
    void Start()
    {

    }
    //  callback  
    void HandleShowResult(ShowResult result)
    {
        // Only a finished view raises OnSuccess; skipped and failed views both raise OnFail. Each
        // event is raised only if it has a subscriber.
        switch (result)
        {
            case ShowResult.Finished:
                if (OnSuccess != null)
                {
                    OnSuccess();
                }

                break;
            case ShowResult.Skipped:
                if (OnFail != null)
                {
                    OnFail();
                }

                break;
            case ShowResult.Failed:
                if (OnFail != null)
                {
                    OnFail();
                }
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
