/*
 * A protobuf contract with no members, so it serializes to nothing.
 */
using ProtoBuf;

namespace Destiny.Framework
{
    [ProtoContract]
    public class KeyValueInt
    {
    }
}
