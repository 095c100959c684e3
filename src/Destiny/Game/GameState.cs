/*
 * Game states split by whether battle is allowed and units move; BattleNoMove, at 0, is the
 * default.
 */
namespace Destiny.Game
{
    public enum GameState
    {
        BattleNoMove = 0,
        BattleMove = 1,
        Normal = 2,
        NoBattle = 3,
        Story = 4,
    }
}
