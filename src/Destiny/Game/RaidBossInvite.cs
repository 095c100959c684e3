/*
 * Protobuf-net message for one raid boss invite: the boss unique ID and boss ID, the sender's
 * name, level, avatar and avatar aura, and an expiry time. RaidBossData.InviteList holds these.
 */
using System;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class RaidBossInvite
    {
        /// <summary>
        /// Tags 1 to 7 define the wire format; a new field needs a new number.
        /// </summary>
        [ProtoMember(1)]
        public Guid UniqueID { get; set; }

        [ProtoMember(2)]
        public int RaidBossID { get; set; }

        [ProtoMember(3)]
        public string InviteFromGamerName { get; set; }

        [ProtoMember(4)]
        public int InviteFromGamerLevel { get; set; }

        [ProtoMember(5)]
        public string InviteFromGamerAvatar { get; set; }

        [ProtoMember(6)]
        public int InviteFromGamerAvatarAura { get; set; }

        [ProtoMember(7)]
        public DateTime ExpiredTime { get; set; }
    }
}
