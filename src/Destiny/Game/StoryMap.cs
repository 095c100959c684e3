/*
 * Holds a single integer map ID and nothing else.
 */
namespace Destiny.Game
{
    public class StoryMap
    {
        public int MapID { get; set; }
    }
}
