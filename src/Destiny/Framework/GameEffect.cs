/*
 * Data for one game effect: a group, an order, an effect ID and its string values.
 */
using System.Collections.Generic;

namespace Destiny.Framework
{
    public class GameEffect
    {
        public int Group { get; set; }

        public int Order { get; set; }

        public int EffectID { get; set; }

        public List<string> EffectValues { get; set; }
    }
}
