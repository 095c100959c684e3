/*
 * Configuration row for a canteen hearth: version, ID, name and its list of queue configs.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class CanteenHearthSource
    {
        public int SourceVersion { get; set; }

        public int CanteenHearthID { get; set; }

        public string Name { get; set; }

        public List<SystemQueueConfig> QueueList { get; set; }
    }
}
