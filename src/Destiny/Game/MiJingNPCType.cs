/*
 * MiJing NPC roles: Normal at 0, Revive, Shop or Event.
 */
namespace Destiny.Game
{
    public enum MiJingNPCType
    {
        Normal = 0,
        Revive = 1,
        Shop = 2,
        Event = 3
    }
}
