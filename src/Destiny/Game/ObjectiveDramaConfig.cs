/*
 * Pairs an Order number with a list of AreaNPCDrama entries; QuestSource keeps a list of these.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ObjectiveDramaConfig
    {
        public int Order { get; set; }

        public List<AreaNPCDrama> DramaList { get; set; }
    }
}
