using System;
using UnityEngine;

public static class CountdownConfirm
{
    public static void Show(string title, MonoBehaviour content, CountdownBar bar, int seconds, string button, Action onTick, Action onAccept, Action onDecline)
    {
        Logger.Log("[UI] CountdownConfirm", title, seconds);
    }

    public static void Hide()
    {
        Logger.Log("[UI] CountdownConfirm hidden");
    }
}
