/*
 * Phase of a guild war battle: None, Prepare or Battle, with None at 0.
 */
namespace Destiny.Game
{
    public enum GuildWarBattleState
    {
        None = 0,
        Prepare = 1,
        Battle = 2,
    }
}
