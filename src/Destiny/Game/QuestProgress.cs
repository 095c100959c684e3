/*
 * Pairs a QuestSource with its progress entries; ObjectiveList starts as an empty list.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class QuestProgress
    {
        public QuestSource Data { get; set; }

        public List<ProgressObjective> ObjectiveList { get; set; } = new List<ProgressObjective>();
    }
}
