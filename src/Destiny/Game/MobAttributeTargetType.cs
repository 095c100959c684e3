/*
 * Mob target categories crossing Normal, Elite and Boss with plain, Copy and Dungeon kinds, plus
 * BossDistrict at 10.
 */
namespace Destiny.Game
{
    public enum MobAttributeTargetType
    {
        Unknown = 0,
        Normal = 1,
        Elite = 2,
        Boss = 3,
        NormalCopy = 4,
        EliteCopy = 5,
        BossCopy = 6,
        NormalDungeon = 7,
        EliteDungeon = 8,
        BossDungeon = 9,
        BossDistrict = 10
    }
}
