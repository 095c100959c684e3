/*
 * Data record for one step: a list of NoviceAction entries and a list of NoviceCondition entries.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class NoviceStep
    {
        public List<NoviceAction> ActionList { get; set; }

        public List<NoviceCondition> ConditionList { get; set; }
    }
}
