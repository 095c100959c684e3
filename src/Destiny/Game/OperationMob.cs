using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// A player's operation marker on the battlefield.
    /// </summary>
    public class OperationMob : MonoBehaviour
    {
        public bool FromMessage;
        public bool DragEnd;

        public void SetPos(Vector3 pos)
        {
            transform.position = pos;
        }

        public void AllUnitDragEnd(bool dragEnd)
        {
            DragEnd = dragEnd;
        }
    }
}
