/*
 * Protobuf-net message pairing a raid boss ID with a KillTimes count, tags 1 and 2.
 */
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class RaidBossKillRecord
    {
        [ProtoMember(1)]
        public int RaidBossID { get; set; }

        [ProtoMember(2)]
        public int KillTimes { get; set; }
    }
}
