/*
 * Kinds of time-limited bonus: copy drop chances, money or experience increases, and arena coin
 * gains.
 */
namespace Destiny.Game
{
    public enum HotTimeType
    {
        None = 0,
        CopyEquipDropChance = 1,
        CopyMoneyIncrease = 2,
        CopyHeroDropChance = 3,
        CopyHeroExpIncrease = 4,
        DailyCopyMaterialNumberIncrease = 5,
        GamerExpIncrease = 6,
        ArenaCoinIncreease = 7,
    }
}
