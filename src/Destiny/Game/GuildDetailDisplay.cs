/*
 * Protobuf contract carrying raid boss created-boss records under tag 1 and requirement entries
 * under tag 2, both starting empty. GuildCache keeps one as MyGuildDetail.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class GuildDetailDisplay
    {
        [ProtoMember(1)]
        public List<BossCreateRecord> RaidBossList { get; set; } = new List<BossCreateRecord>();

        [ProtoMember(2)]
        public List<GuildRaidBossRequireData> RaidBossRequireDataList { get; set; } = new List<GuildRaidBossRequireData>();
    }
}
