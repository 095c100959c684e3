/*
 * Meal config row keyed by MealID. It holds display data, buff entries, a full value, make
 * duration, cooldown and money cost, MaterialItem requirements and a ForbidMake flag.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MealSource
    {
        public int SourceVersion { get; set; }

        public int MealID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// Each entry names a MealBuffSource row and a duration; the list is null until assigned.
        /// </summary>
        public List<MealBuffConfig> BuffList { get; set; }

        public int FullValue { get; set; }

        public int MakeDurationTime { get; set; }

        public Rarity Rarity { get; set; }

        public List<MaterialItem> MakeRequireItemList { get; set; }

        public int CoolDownTime { get; set; }

        public int MoneyCost { get; set; }

        public string Icon1 { get; set; }

        public bool ForbidMake { get; set; }
    }
}
