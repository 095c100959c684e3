namespace Destiny.Game
{
    /// <summary>
    /// Supported languages, with Unknown as the zero default.
    /// </summary>
    public enum Language
    {
        Unknown = 0,
        ZHCN = 1,
        KOR = 2,
        ZHTW = 3,
        JPN = 4,
    }
}
