/*
 * One breakdown entry: ability ID, damage type and Hurt amount.
 */
namespace Destiny.Game
{
    public class BattleStatisticBeHurtItem
    {
        public int AbilityID;
        public DamageType Type;
        public double Hurt;
    }
}
