/*
 * Kinds of game notice; Unknown is 0, so an unset value reads as Unknown.
 */
namespace Destiny.Game
{
    public enum GameNoticeType
    {
        Unknown = 0,
        SystemTop = 1,
        Text = 2,
        PushMessage = 3,
    }
}
