using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class CanteenHearthSource : ISource
    {
        public int SourceVersion { get; set; }

        public int CanteenHearthID { get; set; }

        public string Name { get; set; }

        public List<SystemQueueConfig> QueueList { get; set; }

        public int SourceID { get { return CanteenHearthID; } set { CanteenHearthID = value; } }

        public string SourceName { get { return "CanteenHearthSource"; } }

        public void Initialize()
        {
        }
    }
}
