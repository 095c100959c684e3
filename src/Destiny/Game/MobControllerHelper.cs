/*
 * Static helpers for turning a unit toward a target horizontally and for filtering selection
 * lists.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    public static class MobControllerHelper
    {
        public static void TurnImmediately(Transform mob, Transform target)
        {
            Vector3 direction = target.position - mob.position;
            direction.y = 0;
            // Skips the turn when both stand at the same horizontal spot, where no direction
            // exists.
            if (direction != Vector3.zero)
            {
                mob.rotation = Quaternion.LookRotation(direction);
            }
        }

        public static void RemoveNoSelectByFriend(List<BaseController> list)
        {
            // Removes in place only MobController entries flagged NoSelectByFriend; other
            // BaseController types stay.
            list.RemoveAll(c => c is MobController && ((MobController)c).NoSelectByFriend);
        }
    }
}
