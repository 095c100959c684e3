/*
 * Shows an alert only as a log line: Show passes the title and message to Logger.Log and never
 * calls the callback.
 */
using System;

public static class Alert
{
    public static void Show(string title, string message, Action callback, string button, bool a, bool b, bool c)
    {
        Logger.Log("[Alert]", title, message);
    }
}
