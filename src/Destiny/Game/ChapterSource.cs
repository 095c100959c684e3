/*
 * Chapter configuration row implementing ISource: SourceID reads and writes ChapterID, SourceName
 * is the fixed string "ChapterSource", and Initialize does nothing. Its copies are CopyData
 * entries, each placed at map coordinates.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ChapterSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ChapterID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<CopyData> CopyList { get; set; }

        public int Order { get; set; }

        public int ZoneID { get; set; }

        public int MusicID { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ChapterStarReward> StarRewardList { get; set; }

        public int RequireQuestID { get; set; }

        /// <summary>
        /// Alias only: writing SourceID changes ChapterID itself, so the two never differ.
        /// </summary>
        public int SourceID { get { return ChapterID; } set { ChapterID = value; } }

        public string SourceName { get { return "ChapterSource"; } }

        public void Initialize()
        {
        }
    }
}
