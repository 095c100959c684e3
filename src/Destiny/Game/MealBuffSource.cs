/*
 * Meal buff config row keyed by MealBuffID with a name, texts, an icon, a MealBuffType, an
 * AttributeValue list and two integers, Value1 and Value2. MealSource rows point here through
 * MealBuffConfig.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MealBuffSource
    {
        public int SourceVersion { get; set; }

        public int MealBuffID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public MealBuffType Type { get; set; }

        public List<AttributeValue> AttributeList { get; set; }

        public int Value1 { get; set; }

        public int Value2 { get; set; }

        public string Icon { get; set; }
    }
}
