/*
 * Per-difficulty settings: level, drop group, an integer HP ratio and required level.
 */
namespace Destiny.Game
{
    public class DifficultyData
    {
        public int DifficultyLevel { get; set; }

        public int DropGroupID { get; set; }

        public int HPRatio { get; set; }

        public int RequireLevel { get; set; }
    }
}
