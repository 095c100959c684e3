/*
 * The battle's data. Only UniqueID and Var are protobuf members, so protobuf-net does not
 * serialize the group and chest lists.
 */
using System;
using System.Collections.Generic;
using Destiny.Net;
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

        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public List<BattleGroupInfo> GroupList = new List<BattleGroupInfo>();
        public List<Chest> ChestList = new List<Chest>();
    }
}
