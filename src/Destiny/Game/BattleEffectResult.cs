/*
 * An effect's result mode with left and right target lists, both null until they are set.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleEffectResult
    {
        public BattleEffectResultMode ResultMode;
        public List<MobController> LeftTargetList;
        public List<MobController> RightTargetList;
    }
}
