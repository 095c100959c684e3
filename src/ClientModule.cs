/// <summary>
/// Quitting logs the call and sets the loaded level name back to FirstLoad.
/// </summary>
public static class ClientModule
{
    public static void QuitGamer()
    {
        Logger.Log("QuitGamer");
        LoadManager.loadedLevelName = "FirstLoad";
    }
}
