/*
 * Prompt content for being challenged: SetData only logs the gamer's name, the appellation and the
 * seconds, while Bar holds the countdown bar.
 */
using Destiny.Game;
using UnityEngine;

public class ConfirmContent_BeChallenged : MonoBehaviour
{
    public CountdownBar Bar;

    /// <summary>
    /// Reads gamer.GamerName, so gamer must not be null.
    /// </summary>
    public void SetData(SocialGamer gamer, string appellation, int seconds)
    {
        Logger.Log("[UI] BeChallenged", gamer.GamerName, appellation, seconds);
    }
}
