/*
 * Equipment kinds Weapon, Armor and Trinket; Weapon is 0, the default.
 */
namespace Destiny.Game
{
    public enum SmityEquipType
    {
        Weapon = 0,
        Armor = 1,
        Trinket = 2,
    }
}
