/*
 * Level entry holding a level, a current-level value and a total value.
 */
namespace Destiny.Game
{
    public class LevelExp
    {
        public int Level { get; set; }

        public int CurrentLevelValue { get; set; }

        public int TotalValue { get; set; }
    }
}
