/*
 * Data record for one objective in QuestSource.ObjectiveList, with trigger settings, a maximum
 * status and a Code string.
 */
namespace Destiny.Game
{
    public class Objective
    {
        public int Group { get; set; }

        public ObjectiveTriggerType TriggerType { get; set; }

        public int TriggerValue { get; set; }

        public string Code { get; set; }

        public int MaxStatus { get; set; }

        public string Param { get; set; }

        /// <summary>
        /// Returns Code unchanged, null included.
        /// </summary>
        public string GetCode()
        {
            return Code;
        }
    }
}
