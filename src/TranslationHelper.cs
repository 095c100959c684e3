public static class TranslationHelper
{
    // No language table is loaded on the stand-in, so a key reads as itself.
    public static string Translate(string key)
    {
        return key;
    }
}
