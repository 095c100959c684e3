/*
 * Guild war stages in ascending order: Regist, ChooseTarget, Battle, End, with None at 0.
 */
namespace Destiny.Game
{
    public enum GuildWarStatus
    {
        None = 0,
        Regist = 1,
        ChooseTarget = 2,
        Battle = 3,
        End = 4,
    }
}
