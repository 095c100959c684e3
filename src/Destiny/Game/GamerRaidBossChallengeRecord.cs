/*
 * Protobuf contract holding two lists, boss kill records under tag 1 and challenge results under
 * tag 2. Both lists start empty rather than null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class GamerRaidBossChallengeRecord
    {
        [ProtoMember(1)]
        public List<RaidBossKillRecord> BossKillTimesList { get; set; } = new List<RaidBossKillRecord>();

        [ProtoMember(2)]
        public List<RaidBossChallengeResult> RecordList { get; set; } = new List<RaidBossChallengeResult>();
    }
}
