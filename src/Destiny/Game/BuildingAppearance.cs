/*
 * Pairs a quest ID with the name of an effect.
 */
namespace Destiny.Game
{
    public class BuildingAppearance
    {
        public int QuestID { get; set; }

        public string EffectName { get; set; }
    }
}
