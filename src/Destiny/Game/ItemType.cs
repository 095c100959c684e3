/*
 * Item categories, from equipment and reagents to fragments, pets, currencies, chests and enchant
 * stones.
 */
namespace Destiny.Game
{
    public enum ItemType
    {
        /// <summary>
        /// None is 0, so an unset item type reads as None.
        /// </summary>
        None = 0,
        Equip = 1,
        Reagent = 2,
        RuneFragment = 3,
        HeroFragment = 4,
        Scroll = 5,
        ScrollFragment = 6,
        Token = 7,
        Gift = 8,
        HeroUseItem = 9,
        EquipGift = 10,
        ThreadItem = 11,
        PetFood = 12,
        /// <summary>
        /// No member is 13: PetFood is 12 and ReputationCrown jumps to 14, so casting 13 gives an
        /// unnamed value.
        /// </summary>
        ReputationCrown = 14,
        Meal = 15,
        Hero = 16,
        Wiki = 17,
        Pet = 18,
        Quest = 19,
        Ore = 20,
        StoneFragment = 21,
        Food = 22,
        Avatar = 23,
        Aura = 24,
        MiJingItem = 25,
        TreasureMapFragment = 26,
        MoJing = 27,
        AbilityBook = 28,
        MiJingKey = 29,
        WeaponEnchantDash = 30,
        ArenaBuff = 31,
        Fashion = 32,
        Chest = 33,
        GameValue = 34,
        PetFragment = 35,
        GuildPointBuildMaterial = 36,
        Collection = 37,
        GameValueItem = 38,
        EnchantStone = 39
    }
}
