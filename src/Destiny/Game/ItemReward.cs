/*
 * Reward entry marked as a protobuf contract, holding an item ID, a count, a value type and a
 * group number.
 */
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class ItemReward
    {
        public int ItemID { get; set; }

        public int Number { get; set; }

        public GameValueType ValueType { get; set; }

        public int Group { get; set; }
    }
}
