/*
 * Protobuf-serialized record of a created raid boss; its four fields carry tags 1 to 4, which must
 * stay fixed to read existing data.
 */
using System;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class BossCreateRecord
    {
        [ProtoMember(1)]
        public Guid BossUniqueID { get; set; }

        [ProtoMember(2)]
        public RaidBossType Type { get; set; }

        [ProtoMember(3)]
        public DateTime ExpiredTime { get; set; }

        [ProtoMember(4)]
        public int RaidBossID { get; set; }
    }
}
