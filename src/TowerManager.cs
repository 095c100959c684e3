/// <summary>
/// Static holder whose CloseBuild only writes a log line and changes no state.
/// </summary>
public static class TowerManager
{
    public static void CloseBuild()
    {
        Logger.Log("[UI] CloseBuild");
    }
}
