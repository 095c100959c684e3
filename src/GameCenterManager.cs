/*
 * Wraps Unity's Social API for sign-in and achievement loading as one component, which Instance()
 * attaches to the scene object named ClientListener. A caller hands a login callback to
 * Authenticate. Authenticate first builds the lookup tables and the completed-achievement list,
 * then starts platform authentication. The stored callback is shared by three entry points: the
 * success branch of HandleAuthenticated and the two verify handlers. Each of them invokes it and
 * then clears it, so whichever runs first delivers the result and the later ones find nothing to
 * call. After sign-in, ids of completed achievements are gathered into listCompletedAchievement,
 * and GameCenterToken is the shape the verify-success handler parses its JSON into.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterManager : MonoBehaviour
{
    /// <summary>
    /// Single pending login slot. It receives null after a plain sign-in or a failed verify, or the
    /// joined token string after a successful verify, and it is set back to null after one call.
    /// </summary>
    Action<string> loginCallBack;

    //Achievement Data Key : SendAchievementToSDKEnum type, Value : Platform Data Id
    Dictionary<SendAchievementToSDKEnum, string> dictAchivement;
    //LeaderboardScore Data Key : SendAchievementToSDKEnum type, Value : Platform Data value
    Dictionary<SendAchievementToSDKEnum, long> dictLeaderboardScore;
    //Leaderboard Data Key : SendAchievementToSDKEnum type, Value : Platform Data Id
    Dictionary<SendAchievementToSDKEnum, string> dictLeaderboard;

    /// <summary>
    /// Ids the platform reports as completed. SetPlatformData creates the list and
    /// HandleAchievementsLoaded appends to it.
    /// </summary>
    List<string> listCompletedAchievement;

    static private GameCenterManager _instance = null;
    /// <summary>
    /// Lazily attaches the component on first use and returns the same instance afterwards, so
    /// every caller shares one set of tables and one callback slot.
    /// </summary>
    static public GameCenterManager Instance()
    {
        if (_instance == null)
        {
            GameObject oGameObject;

            // Precondition: an object with exactly this name must exist in the active scene when
            // Instance() is first called, because the component is added to whatever Find returns.
            oGameObject = GameObject.Find("ClientListener");

            _instance = oGameObject.AddComponent<GameCenterManager>();
        }
        return _instance;
    }

    public void Authenticate(Action<string> callback)
    {
        // Stored before authentication starts because the result arrives later through
        // HandleAuthenticated. A second Authenticate call before that result replaces the first
        // caller's callback.
        loginCallBack = callback;
        SetPlatformData();
        Social.localUser.Authenticate(HandleAuthenticated);
    }

    void SetPlatformData()
    {
        // Each table and the list is built only while still null, so repeated Authenticate calls
        // keep the existing data, including ids already collected.
        if (dictAchivement == null)
        {
            dictAchivement = new Dictionary<SendAchievementToSDKEnum, string>() {
                { SendAchievementToSDKEnum.Rank01 , "Rank01"},
                { SendAchievementToSDKEnum.Rank02 , "Rank02"},
                { SendAchievementToSDKEnum.Rank03 , "Rank03"},
                { SendAchievementToSDKEnum.Rank04 , "Rank04"},
                { SendAchievementToSDKEnum.Rank05 , "Rank05"},
                { SendAchievementToSDKEnum.Rank06 , "Rank06"},
                { SendAchievementToSDKEnum.Rank07 , "Rank07"},
                { SendAchievementToSDKEnum.Rank08 , "Rank08"},
                { SendAchievementToSDKEnum.Rank09 , "Rank09"},
                { SendAchievementToSDKEnum.Rank10 , "Rank10"},
                { SendAchievementToSDKEnum.Rank11 , "Rank11"},
                { SendAchievementToSDKEnum.Rank12 , "Rank12"},

                { SendAchievementToSDKEnum.Hero01 , "Hero01"},
                { SendAchievementToSDKEnum.Hero02 , "Hero02"},
                { SendAchievementToSDKEnum.Hero03 , "Hero03"},
                { SendAchievementToSDKEnum.Hero04 , "Hero04"},
                { SendAchievementToSDKEnum.Hero05 , "Hero05"},
                { SendAchievementToSDKEnum.Hero06 , "Hero06"},
                { SendAchievementToSDKEnum.Hero07 , "Hero07"},
                { SendAchievementToSDKEnum.Hero08 , "Hero08"},
                { SendAchievementToSDKEnum.Hero09 , "Hero09"},
                { SendAchievementToSDKEnum.Hero10 , "Hero10"},
                { SendAchievementToSDKEnum.Hero11 , "Hero11"},
                { SendAchievementToSDKEnum.Hero12 , "Hero12"},
                { SendAchievementToSDKEnum.Hero13 , "Hero13"},
                { SendAchievementToSDKEnum.Hero14 , "Hero14"},
                { SendAchievementToSDKEnum.Hero15 , "Hero15"},
                { SendAchievementToSDKEnum.Hero16 , "Hero16"},
                { SendAchievementToSDKEnum.Hero17 , "Hero17"},
                { SendAchievementToSDKEnum.Hero18 , "Hero18"},
                { SendAchievementToSDKEnum.Hero19 , "Hero19"},

                { SendAchievementToSDKEnum.God01 , "God01"},
                { SendAchievementToSDKEnum.God02 , "God02"},
                { SendAchievementToSDKEnum.God03 , "God03"},
                { SendAchievementToSDKEnum.God04 , "God04"},
                { SendAchievementToSDKEnum.God05 , "God05"},
                { SendAchievementToSDKEnum.God06 , "God06"},
                { SendAchievementToSDKEnum.God07 , "God07"},
                { SendAchievementToSDKEnum.God08 , "God08"},
                { SendAchievementToSDKEnum.God09 , "God09"},
                { SendAchievementToSDKEnum.God10 , "God10"},
                { SendAchievementToSDKEnum.God11 , "God11"},
                { SendAchievementToSDKEnum.God12 , "God12"},
            };
        }

        // Per-key score values. Rank and God share one sequence, 1, 3, 6, 10, 16, 24 … 114, with
        // gaps of 2, 3, 4, 6, 8 and then growing by two. Hero follows 1, 3, 6, 10, 15 … 55 with
        // gaps growing by one, then widens to 67, 81 … 272.
        if (dictLeaderboardScore == null)
        {
            dictLeaderboardScore = new Dictionary<SendAchievementToSDKEnum, long>() {
                { SendAchievementToSDKEnum.Rank01 , 1},
                { SendAchievementToSDKEnum.Rank02 , 3},
                { SendAchievementToSDKEnum.Rank03 , 6},
                { SendAchievementToSDKEnum.Rank04 , 10},
                { SendAchievementToSDKEnum.Rank05 , 16},
                { SendAchievementToSDKEnum.Rank06 , 24},
                { SendAchievementToSDKEnum.Rank07 , 34},
                { SendAchievementToSDKEnum.Rank08 , 46},
                { SendAchievementToSDKEnum.Rank09 , 60},
                { SendAchievementToSDKEnum.Rank10 , 76},
                { SendAchievementToSDKEnum.Rank11 , 94},
                { SendAchievementToSDKEnum.Rank12 , 114},

                { SendAchievementToSDKEnum.Hero01 , 1},
                { SendAchievementToSDKEnum.Hero02 , 3},
                { SendAchievementToSDKEnum.Hero03 , 6},
                { SendAchievementToSDKEnum.Hero04 , 10},
                { SendAchievementToSDKEnum.Hero05 , 15},
                { SendAchievementToSDKEnum.Hero06 , 21},
                { SendAchievementToSDKEnum.Hero07 , 28},
                { SendAchievementToSDKEnum.Hero08 , 36},
                { SendAchievementToSDKEnum.Hero09 , 45},
                { SendAchievementToSDKEnum.Hero10 , 55},
                { SendAchievementToSDKEnum.Hero11 , 67},
                { SendAchievementToSDKEnum.Hero12 , 81},
                { SendAchievementToSDKEnum.Hero13 , 98},
                { SendAchievementToSDKEnum.Hero14 , 118},
                { SendAchievementToSDKEnum.Hero15 , 141},
                { SendAchievementToSDKEnum.Hero16 , 167},
                { SendAchievementToSDKEnum.Hero17 , 197},
                { SendAchievementToSDKEnum.Hero18 , 232},
                { SendAchievementToSDKEnum.Hero19 , 272},

                { SendAchievementToSDKEnum.God01 , 1},
                { SendAchievementToSDKEnum.God02 , 3},
                { SendAchievementToSDKEnum.God03 , 6},
                { SendAchievementToSDKEnum.God04 , 10},
                { SendAchievementToSDKEnum.God05 , 16},
                { SendAchievementToSDKEnum.God06 , 24},
                { SendAchievementToSDKEnum.God07 , 34},
                { SendAchievementToSDKEnum.God08 , 46},
                { SendAchievementToSDKEnum.God09 , 60},
                { SendAchievementToSDKEnum.God10 , 76},
                { SendAchievementToSDKEnum.God11 , 94},
                { SendAchievementToSDKEnum.God12 , 114},
            };
        }


        // All twelve Rank keys map to the same leaderboard identifier, so within that group the
        // entries differ only by their value in dictLeaderboardScore.
        if (dictLeaderboard == null)
        {
            dictLeaderboard = new Dictionary<SendAchievementToSDKEnum, string>() {
                { SendAchievementToSDKEnum.Rank01 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank02 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank03 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank04 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank05 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank06 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank07 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank08 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank09 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank10 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank11 , "com.torrarel.skyhorizon.rank"},
                { SendAchievementToSDKEnum.Rank12 , "com.torrarel.skyhorizon.rank"},

                { SendAchievementToSDKEnum.Hero01 , string.Empty},
                { SendAchievementToSDKEnum.Hero02 , string.Empty},
                { SendAchievementToSDKEnum.Hero03 , string.Empty},
                { SendAchievementToSDKEnum.Hero04 , string.Empty},
                { SendAchievementToSDKEnum.Hero05 , string.Empty},
                { SendAchievementToSDKEnum.Hero06 , string.Empty},
                { SendAchievementToSDKEnum.Hero07 , string.Empty},
                { SendAchievementToSDKEnum.Hero08 , string.Empty},
                { SendAchievementToSDKEnum.Hero09 , string.Empty},
                { SendAchievementToSDKEnum.Hero10 , string.Empty},
                { SendAchievementToSDKEnum.Hero11 , string.Empty},
                { SendAchievementToSDKEnum.Hero12 , string.Empty},
                { SendAchievementToSDKEnum.Hero13 , string.Empty},
                { SendAchievementToSDKEnum.Hero14 , string.Empty},
                { SendAchievementToSDKEnum.Hero15 , string.Empty},
                { SendAchievementToSDKEnum.Hero16 , string.Empty},
                { SendAchievementToSDKEnum.Hero17 , string.Empty},
                { SendAchievementToSDKEnum.Hero18 , string.Empty},
                { SendAchievementToSDKEnum.Hero19 , string.Empty},

                { SendAchievementToSDKEnum.God01 , string.Empty},
                { SendAchievementToSDKEnum.God02 , string.Empty},
                { SendAchievementToSDKEnum.God03 , string.Empty},
                { SendAchievementToSDKEnum.God04 , string.Empty},
                { SendAchievementToSDKEnum.God05 , string.Empty},
                { SendAchievementToSDKEnum.God06 , string.Empty},
                { SendAchievementToSDKEnum.God07 , string.Empty},
                { SendAchievementToSDKEnum.God08 , string.Empty},
                { SendAchievementToSDKEnum.God09 , string.Empty},
                { SendAchievementToSDKEnum.God10 , string.Empty},
                { SendAchievementToSDKEnum.God11 , string.Empty},
                { SendAchievementToSDKEnum.God12 , string.Empty},
            };
        }

        if (listCompletedAchievement == null)
        {
            listCompletedAchievement = new List<string>();
        }
    }

    /// <summary>
    /// Callback for Social.localUser.Authenticate. The success branch also runs when the flag is
    /// false but localUser already reports authenticated, so an existing sign-in still counts.
    /// </summary>
    void HandleAuthenticated(bool success)
    {
        Logger.Log("*** HandleAuthenticated: success = " + success);
        // Request loaded achievements, and register a callback for processing them
        if (success || Social.localUser.authenticated)
        {

            string info = "UserName:" + Social.localUser.userName +
                              "\nUser ID:" + Social.localUser.id +
                              " \nIsUnderage: " + Social.localUser.underage;
            Logger.Log("userInfo:" + info);
            // Both loads complete asynchronously, so their handlers may run after loginCallBack
            // has already fired below.
            Social.LoadAchievements(HandleAchievementsLoaded);
            Social.LoadAchievementDescriptions(HandleAchievementDescriptionsLoaded);

            if (loginCallBack != null)
            {
                // No token exists on this path, so null is passed. Clearing the slot afterwards
                // keeps the verify handlers from invoking the same callback a second time.
                loginCallBack(null);
                loginCallBack = null;
            }
        }
        else
        {
            // On failure only an alert is shown and loginCallBack stays pending, so a later verify
            // handler or a new Authenticate call can still settle or replace it.
            Alert.Show("通知",
                "GameCenterにログインしていません",
              null, string.Empty, false, true, false);
        }
    }

    /// <summary>
    /// Public entry point taking an error text. The text is only logged, and the pending callback
    /// gets null, the same value it gets after a plain sign-in.
    /// </summary>
    public void IOSGameGameCenterVerifyFail(string errorMsg)
    {
        Logger.Log("IOSGameGameCenterVerifyFail:" + errorMsg);

        if (loginCallBack != null)
        {
            loginCallBack(null);
            loginCallBack = null;
        }
    }

    /// <summary>
    /// Public entry point taking a JSON string. It turns the three token fields into one
    /// '$'-separated string and hands it to the pending callback, if one is still set.
    /// </summary>
    public void IOSGameGameCenterVerifySuccess(string result)
    {
        Logger.Log("IOSGameGameCenterVerifySuccess:" + result);
        // JsonUtility fills fields by matching JSON keys to the field names of GameCenterToken, so
        // those names must stay puk, data and sig.
        GameCenterToken jsonData = JsonUtility.FromJson<GameCenterToken>(result);
        Logger.Log("JSON OK");
        string data = jsonData.data;
        string puk = jsonData.puk;
        string sig = jsonData.sig;

        // The order is data, then puk, then sig. For example, data "A", puk "B" and sig "C" give
        // "A$B$C". A null or empty field adds nothing between its separators, so an empty puk
        // gives "A$$C".
        string res = data + "$" + puk + "$" + sig;

        if (loginCallBack != null)
        {
            loginCallBack(res);
            loginCallBack = null;
        }
    }

    void HandleFriendsLoaded(bool success)
    {
        Logger.Log("*** HandleFriendsLoaded: success = " + success);
        foreach (IUserProfile friend in Social.localUser.friends)
        {
            Logger.Log("*   friend = " + friend.ToString());
        }
    }

    /// <summary>
    /// Handler for Social.LoadAchievements. It logs every entry and keeps only the ids whose
    /// completed flag is set. The list is not cleared here, so a repeated load appends the same ids
    /// again.
    /// </summary>
    void HandleAchievementsLoaded(IAchievement[] achievements)
    {
        Logger.Log("*** HandleAchievementsLoaded");
        foreach (var achievement in achievements)
        {
            Logger.Log("*   achievement = " + achievement.ToString());

            if (achievement.completed)
            {
                Logger.Log("Add completed achievement = " + achievement.id);
                listCompletedAchievement.Add(achievement.id);
            }
        }
    }

    /// <summary>
    /// Handler for Social.LoadAchievementDescriptions. It only writes each description to the log
    /// and stores nothing.
    /// </summary>
    void HandleAchievementDescriptionsLoaded(IAchievementDescription[] achievementDescriptions)
    {
        Logger.Log("*** HandleAchievementDescriptionsLoaded");
        foreach (var achievementDescription in achievementDescriptions)
        {
            Logger.Log("*   achievementDescription = " + achievementDescription.ToString());
        }
    }

    public void ReportProgress(SendAchievementToSDKEnum type, Action<bool> callback)
    {
    }

    public void ShowAchievements()
    {
    }

    public void ResetAchievement()
    {
    }

    void ReportScore(SendAchievementToSDKEnum type)
    {
    }

    public void ShowLeaderboard()
    {
    }
}

/// <summary>
/// Serializable so JsonUtility can populate it. It carries the three token parts that
/// IOSGameGameCenterVerifySuccess joins with '$'.
/// </summary>
[System.Serializable]
public class GameCenterToken
{
    public string puk;
    public string data;
    public string sig;
}
