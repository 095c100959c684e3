/*
 * An ability ID with its AbilityLearnType, release level and ability level.
 */
namespace Destiny.Game
{
    public class RoleAbility
    {
        public int AbilityID { get; set; }

        public AbilityLearnType LearnType { get; set; }

        public int ReleaseLevel { get; set; }

        public int AbilityLevel { get; set; }
    }
}
