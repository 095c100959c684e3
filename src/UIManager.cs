/// <summary>
/// Static UI helpers that only write through Logger.Log; ShowTransMessage passes the key through
/// TranslationHelper.Translate, which returns it unchanged, and hands the text to ShowMessage.
/// </summary>
public static class UIManager
{
    public static void ShowMessage(string message, bool isTrue = true)
    {
        Logger.Log("[UI]", message);
    }

    public static void ShowTransMessage(string key, bool isTrue = true)
    {
        ShowMessage(TranslationHelper.Translate(key), isTrue);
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
