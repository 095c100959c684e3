/// <summary>
/// Close only writes a fixed log line and does nothing else.
/// </summary>
public static class Notify
{
    public static void Close()
    {
        Logger.Log("[UI] Notify.Close");
    }
}
