/*
 * Each controller adds itself to UnitContainer.Instance in Awake and removes itself in OnDestroy,
 * so the container holds only controllers that still exist.
 */
using UnityEngine;

namespace Destiny.Game
{
    public class BaseController : MonoBehaviour
    {
        public string SystemUniqueTag;

        void Awake()
        {
            UnitContainer.Instance.Add(this);
        }

        void OnDestroy()
        {
            UnitContainer.Instance.Remove(this);
        }
    }
}
