/*
 * A MonoBehaviour that delays a cast. SetData stores the wait, the instance and the targets.
 * Update then adds each frame's time until the wait has passed, casts the instance's ability with
 * trigger type None and destroys its own game object.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// Waits the ready time, then casts the instance's ability at the targets.
    /// </summary>
    public class BattleAbilityReady : MonoBehaviour
    {
        private BattleActionInstance instance;
        private List<MobController> targets;
        private float readyTime;
        private float elapsed;

        public void SetData(float readyTime, BattleActionInstance instance, List<MobController> targets, string effectPath, float effectTime)
        {
            this.readyTime = readyTime;
            this.instance = instance;
            this.targets = targets;
            // Resetting elapsed means a second SetData call starts the wait again from zero.
            elapsed = 0;
        }

        void Update()
        {
            // Before SetData, and after the cast, Update does nothing.
            if (instance == null)
            {
                return;
            }
            elapsed += Time.deltaTime;
            // A wait of zero or less fires on the first Update; a wait of 0.5 at 60 frames per
            // second fires after about 30 frames.
            if (elapsed < readyTime)
            {
                return;
            }
            instance.CastAbility.Trigger(instance.CasterUnit, instance, BattleTriggerType.None, targets);
            // Clearing the instance stops a second cast, because Unity destroys the object only at
            // the end of the frame.
            instance = null;
            Destroy(gameObject);
        }
    }
}
