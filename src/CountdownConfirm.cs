using System;
using System.Collections;
using UnityEngine;

public static class CountdownConfirm
{
    // The dialog on screen: what its countdown, accept and decline buttons do; null when hidden.
    public static Action Tick;

    public static Action Accept;

    public static Action Decline;

    public static void Show(string title, MonoBehaviour content, CountdownBar bar, int seconds, string button, Action onTick, Action onAccept, Action onDecline)
    {
        Logger.Log("[UI] CountdownConfirm", title, seconds);
        Tick = onTick;
        Accept = onAccept;
        Decline = onDecline;
        content.StartCoroutine(Countdown(onTick, seconds));
    }

    // Ticks once a second for the given seconds, while this dialog is the one shown.
    private static IEnumerator Countdown(Action onTick, int seconds)
    {
        for (int i = 0; i < seconds; i++)
        {
            yield return new WaitForSeconds(1);
            if (Tick != onTick)
            {
                yield break;
            }
            onTick();
        }
    }

    public static void Hide()
    {
        Tick = null;
        Accept = null;
        Decline = null;
    }
}
