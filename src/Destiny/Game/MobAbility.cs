/*
 * One mob ability slot holding an ability ID, an animation type, an auto-use interval, a float
 * cooldown, an HP percent kept as a string, an index and three stop flags.
 */
namespace Destiny.Game
{
    public class MobAbility
    {
        public int AbilityID { get; set; }

        public AnimateType Type { get; set; }

        public int AutoUseInterval { get; set; }

        public float AbilityCD { get; set; }

        public string HpPercent { get; set; }

        public int Index { get; set; }

        public bool CanStop { get; set; }

        public bool HasLeadCanStop { get; set; }

        public bool HasLeadNoStop { get; set; }
    }
}
