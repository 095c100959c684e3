// Stand-in for the Google Play Games sign-in wrapper: no sign-in service is reachable, so Login answers nothing.
using System;
using UnityEngine;

public class GooglePlayServiceControl
{
    public static readonly GooglePlayServiceControl Instance = new GooglePlayServiceControl();

    public void Init()
    {
        Debug.Log("GooglePlayServiceControl Init");
    }

    public void Login(Action<string> callback, Action<string> savePassportCallback)
    {
        Debug.Log("GooglePlayServiceControl Login: not signed in");
    }

    public void SignOut()
    {
        Debug.Log("GooglePlayServiceControl SignOut");
    }
}
