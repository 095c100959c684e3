/*
 * Describes another player for social views as a protobuf contract, so each property is serialized
 * under its fixed member number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class SocialGamer
    {
        /// <summary>
        /// Member numbers identify fields in the serialized data, so renumbering breaks reading
        /// data written with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public Guid GamerID { get; set; }

        [ProtoMember(2)]
        public string GamerName { get; set; }

        [ProtoMember(3)]
        public string Avatar { get; set; }

        [ProtoMember(4)]
        public int AvatarAura { get; set; }

        [ProtoMember(5)]
        public int Level { get; set; }

        [ProtoMember(6)]
        public int VIPLevel { get; set; }

        [ProtoMember(7)]
        public string Slogan { get; set; }

        [ProtoMember(8)]
        public DateTime NextFightDate { get; set; }

        /// <summary>
        /// Starts as an empty list, so a newly created instance has no null hero list.
        /// </summary>
        [ProtoMember(9)]
        public List<HeroDisplay> HeroList { get; set; } = new List<HeroDisplay>();
    }
}
