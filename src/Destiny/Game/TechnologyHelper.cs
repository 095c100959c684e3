/*
 * Totals a buff type across every technology the gamer has, reading each technology's cached
 * source and skipping IDs with no source.
 */
using Destiny.Framework;

namespace Destiny.Game
{
    public static class TechnologyHelper
    {
        public static int GetTechBuffValue(Gamer gamer, TechnologyBuffType type, bool next)
        {
            int value = 0;
            foreach (int technologyID in gamer.TechnologyList)
            {
                TechnologySource source = SourceCache<TechnologySource>.GetSource(technologyID);
                if (source != null)
                {
                    // Adds every matching entry: two technologies with matching buffs of 5 and 10
                    // give 15.
                    source.BuffList.FindAll(t => t.Type == type).ForEach(t => value += t.Value);
                }
            }
            return value;
        }
    }
}
