/*
 * A Unity component whose login-screen methods only log their calls, with ClearLoginInfo emptying
 * the cached user name.
 */
using Destiny.Game;
using UnityEngine;

public class FirstLoad : MonoBehaviour
{
    public static string ChargeChannel;

    public static void ClearLoginInfo()
    {
        // Sets an empty string rather than null, so later reads get empty text.
        LocalCache.UserName = string.Empty;
    }

    public void OpenLoginBtn()
    {
        Logger.Log("FirstLoad OpenLoginBtn");
    }

    public void OpenLastServer(bool open, object server, string serverName)
    {
        Logger.Log("FirstLoad OpenLastServer", open, serverName);
    }

    public void OpenBaseBtn(bool open)
    {
        Logger.Log("FirstLoad OpenBaseBtn", open);
    }
}
