using UnityEngine;

namespace Destiny.Game
{
    public static class BattleUIHelper
    {
        /// <summary>
        /// No camera exists here, so the UI shares the world's space.
        /// </summary>
        public static Vector3 GetUIPosByWorld(Vector3 pos)
        {
            return pos;
        }
    }
}
