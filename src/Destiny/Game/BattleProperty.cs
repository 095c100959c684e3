/*
 * Declares no named values, so any value of it is an unnamed integer.
 */
namespace Destiny.Game
{
    public enum BattleProperty
    {
    }
}
