public static class UIManager
{
    public static void ShowMessage(string message, bool isTrue = true)
    {
        Logger.Log("[UI]", message);
    }

    public static void ShowLoading(string message)
    {
        Logger.Log("[UI] loading", message);
    }

    public static void HideLoading()
    {
        Logger.Log("[UI] loading hidden");
    }
}
