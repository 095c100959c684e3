/*
 * Gets the MobController on a transform; a null transform, or one without that component, gives
 * null.
 */
using UnityEngine;

namespace Destiny.Game
{
    public static class BattleHelper
    {
        public static MobController GetMobController(Transform trans)
        {
            return trans == null ? null : trans.GetComponent<MobController>();
        }
    }
}
