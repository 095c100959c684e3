/*
 * Describes a story unit: mob ID, tag, elite type, level and map ID.
 */
namespace Destiny.Game
{
    public class StoryUnit
    {
        public int MobID { get; set; }

        public string Tag { get; set; }

        public UnitEliteType EliteType { get; set; }

        public int Level { get; set; }

        public int MapID { get; set; }
    }
}
