/*
 * A protobuf contract that carries one value, the raid boss unique ID, as member 1.
 */
using System;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class BattleInfoVar
    {
        [ProtoMember(1)]
        public Guid RaidBossUniqueID { get; set; }
    }
}
