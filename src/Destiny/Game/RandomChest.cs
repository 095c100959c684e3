/*
 * Data record: a ChestType, two integers Value1 and Value2, and a MinNumber-to-MaxNumber range.
 */
namespace Destiny.Game
{
    public class RandomChest
    {
        public ChestType Type { get; set; }

        public int Value1 { get; set; }

        public int Value2 { get; set; }

        public int MinNumber { get; set; }

        public int MaxNumber { get; set; }
    }
}
