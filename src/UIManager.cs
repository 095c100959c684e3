public static class UIManager
{
    public static void ShowMessage(string message, bool isTrue)
    {
        Logger.Log("[UI]", message);
    }

    public static void ShowTransMessage(string key, bool isTrue = true)
    {
        ShowMessage(TranslationHelper.Translate(key), isTrue);
    }
}
