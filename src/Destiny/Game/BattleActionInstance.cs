/*
 * Carries one cast: the caster, the ability or status, the targets, a trigger count, the destiny
 * info and a direction.
 */
using System.Collections.Generic;
using Destiny.Collection;
using UnityEngine;

namespace Destiny.Game
{
    public class BattleActionInstance
    {
        /// <summary>
        /// This is static, so every instance shares these counts and they carry over from one cast
        /// to the next.
        /// </summary>
        public static Dictionary<int, int> LoopTriggerTimes = new Dictionary<int, int>();

        public MobController CasterUnit;
        public BattleAbility CastAbility;
        public BattleStatus Status;
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<MobController> TargetList = new List<MobController>();
        public int EffectTriggerTimes;
        public UseDestinyInfo DestinyInfo;
        public Vector3 Direction;
    }
}
