using System;
using ProtoBuf;

namespace Destiny.Game
{
    [ProtoContract]
    public class BattleInfo
    {
        [ProtoMember(1)]
        public Guid UniqueID { get; set; }

        [ProtoMember(2)]
        public BattleInfoVar Var { get; set; }
    }
}
