/*
 * Protobuf contract of an ID, an open-requirement value and a required level under tags 1 to 3.
 * GuildDetailDisplay carries a list of these.
 */
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class GuildRaidBossRequireData
    {
        [ProtoMember(1)]
        public int ID { get; set; }

        [ProtoMember(2)]
        public int OpenRequireValue { get; set; }

        [ProtoMember(3)]
        public int RequireLevel { get; set; }
    }
}
