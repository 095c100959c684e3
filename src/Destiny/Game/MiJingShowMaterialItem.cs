/*
 * Pairs a difficulty level with one MaterialItem to show for it.
 */
namespace Destiny.Game
{
    public class MiJingShowMaterialItem
    {
        public int DifficultyLevel { get; set; }

        public MaterialItem MaterialItem { get; set; }
    }
}
