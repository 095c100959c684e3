/*
 * Five members numbered 0 to 4; zhCN, being zero, is the default.
 */
namespace Destiny.Framework
{
    public enum LanguageType
    {
        zhCN,
        enUS,
        zhTW,
        kor,
        jpn
    }
}
