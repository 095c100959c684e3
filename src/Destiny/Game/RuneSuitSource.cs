/*
 * Versioned data record for one rune suit: RuneSuitAbility rows, a required level,
 * RankAttributeValue entries and display texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RuneSuitSource
    {
        public int SourceVersion { get; set; }

        public int RuneSuitID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<RuneSuitAbility> SuitAbilityList { get; set; }

        public int RequireLevel { get; set; }

        public List<RankAttributeValue> RankAttributeList { get; set; }
    }
}
