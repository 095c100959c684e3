/*
 * Pairs a difficulty level with one integer requirement.
 */
namespace Destiny.Game
{
    public class DifficultyRequireInt
    {
        public int DifficultyLevel { get; set; }

        public int Require { get; set; }
    }
}
