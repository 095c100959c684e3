/*
 * Versioned data record for one recipe: display texts, a list of ShopFood entries, an icon,
 * favoured hero IDs, Redirection entries and a Nation integer.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RecipeSource
    {
        public int SourceVersion { get; set; }

        public int RecipeID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ShopFood> ShopFoodList { get; set; }

        public string Icon { get; set; }

        public List<int> FavourateHeroList { get; set; }

        public List<Redirection> RedirectionList { get; set; }

        public int Nation { get; set; }
    }
}
