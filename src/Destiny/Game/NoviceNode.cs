/*
 * Data record for a node: a list of NoviceStep entries, a list of NoviceCondition entries for
 * entering, and trigger settings and flags. TriggerType and TriggerValue have the same types as
 * the two arguments of NoviceController.NoviceTrigger.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class NoviceNode
    {
        public List<NoviceStep> StepList { get; set; }

        public List<NoviceCondition> EnterConditionList { get; set; }

        public bool Disable { get; set; }

        public bool TabOpen { get; set; }

        public NoviceTriggerType TriggerType { get; set; }

        public bool RunOnce { get; set; }

        public bool EnterGameTrigger { get; set; }

        public string TriggerValue { get; set; }

        public int Index { get; set; }
    }
}
