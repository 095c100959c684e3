/*
 * Pairs a difficulty level with a CopyEnemy entry.
 */
namespace Destiny.Game
{
    public class MiJingEnemy
    {
        public int DifficultyLevel { get; set; }

        public CopyEnemy Enemy { get; set; }
    }
}
