/*
 * Ties an explore ID to a mob ID and a tag.
 */
namespace Destiny.Game
{
    public class TownEvent
    {
        public int ExploreID { get; set; }

        public int MobID { get; set; }

        public string Tag { get; set; }
    }
}
