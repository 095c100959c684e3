/*
 * Holds one treasure map event's configuration: identity and text, event type, drop group, game
 * values, required feature IDs, status configs, boss entries with chance and fighting, and a
 * reputation value.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class TreasuremapEventSource
    {
        public int SourceVersion { get; set; }

        public int TreasuremapEventID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public TreasuremapEventType Type { get; set; }

        public int DropGroupID { get; set; }

        public List<GameValue> GameValueList { get; set; }

        public List<int> RequireFeatureList { get; set; }

        public List<TreasuremapStatusConfig> StatusList { get; set; }

        public List<TreasuremapBoss> BossList { get; set; }

        public int ReputationValue { get; set; }
    }
}
