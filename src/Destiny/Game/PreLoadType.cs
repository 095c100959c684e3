/*
 * Categories of preloaded content such as battle maps, effects, models, towers, UI and zone
 * assets.
 */
namespace Destiny.Game
{
    public enum PreLoadType
    {
        None = 0,
        BattleMap = 1,
        Effect = 2,
        Model = 3,
        Other = 4,
        Tower = 5,
        UI = 6,
        ZoneEffect = 7,
        ZoneMap = 8,
        ZoneUnit = 9
    }
}
