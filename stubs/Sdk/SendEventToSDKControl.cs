// Stand-in for the in-house router of analytics events to the SDKs: events are logged, nothing is sent.
using UnityEngine;

public class SendEventToSDKControl
{
    public static readonly SendEventToSDKControl Instance = new SendEventToSDKControl();

    public void Level(int level)
    {
        Debug.Log("SendEventToSDKControl Level " + level);
    }

    public void LevelAchievement(int level)
    {
        Debug.Log("SendEventToSDKControl LevelAchievement " + level);
    }
}
