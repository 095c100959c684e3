/// <summary>
/// Holds the loaded level name as a static string that starts empty.
/// </summary>
public static class LoadManager
{
    public static string loadedLevelName = string.Empty;
}
