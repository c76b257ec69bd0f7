/*
 * Holds the player's best typing speed, highest level and cleared flag in static fields backed by
 * ObscuredPrefs. Awake loads them at scene start. setRecord and setGameCleared update both the
 * fields and the stored prefs and save immediately, while isBestRecord and isHighestLevel compare
 * a candidate against the loaded values.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
public class inGamePrefController : MonoBehaviour
{

    public static ObscuredFloat bestRecord = 0;
    public static ObscuredInt highestLevel = 0;
    public static bool hasRecord,isGameCleared;
    // Use this for initialization
    void Awake()
    {
        // Speed and level are always written together, so the speed key alone decides whether a
        // record exists.
        if (ObscuredPrefs.HasKey("bestRecord"))
        {
            bestRecord = ObscuredPrefs.GetFloat("bestRecord");
            highestLevel = ObscuredPrefs.GetInt("highestLevel");
            hasRecord = true;
        }
        else
        {
            hasRecord = false;
        }
        if(ObscuredPrefs.GetInt("isGameCleared")==1)
        {
            isGameCleared = true;
        }
        else
        {
            isGameCleared = false;
        }
    }
    public static void setGameCleared()
    {
        isGameCleared = true;
        ObscuredPrefs.SetInt("isGameCleared", 1);
        ObscuredPrefs.Save();
    }
    public static bool isBestRecord(float speed)
    {
        return speed > bestRecord;
    }
    public static bool isHighestLevel(int level)
    {
        return level > highestLevel;
    }
    public static void setRecord(float speed, int level)
    {
        // With an existing record, each value is replaced only when strictly higher; a best of 120
        // stays on 110 but becomes 130. The first record stores both values unconditionally.
        if (hasRecord)
        {

            if (speed > bestRecord)
            {
                bestRecord = speed;
                ObscuredPrefs.SetFloat("bestRecord", speed);
                ObscuredPrefs.Save();

            }
            if (level > highestLevel)
            {
                highestLevel = level;
                ObscuredPrefs.SetInt("highestLevel", level);
                ObscuredPrefs.Save();
            }

        }
        else
        {
            bestRecord = speed;
            highestLevel = level;
            ObscuredPrefs.SetFloat("bestRecord", speed);
            ObscuredPrefs.SetInt("highestLevel", level);
            ObscuredPrefs.Save();
            hasRecord = true;
        }
    }
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {

    }
}
