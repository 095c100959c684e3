/*
 * A MobController subclass that records the ability ID, color type and battle action instance it
 * works with.
 */
namespace Destiny.Game
{
    public class SkillRangeControl : MobController
    {
        public BattleAbilityReady ready;
        public int OwnerStoneIndex;
        public int AbilityID;
        public int ColorType;
        public BattleActionInstance ActionInstance;

        /// <summary>
        /// Init sets only these three fields; ready and OwnerStoneIndex are assigned directly.
        /// </summary>
        public void Init(int abilityID, int colorType, BattleActionInstance instance)
        {
            AbilityID = abilityID;
            ColorType = colorType;
            ActionInstance = instance;
        }
    }
}
