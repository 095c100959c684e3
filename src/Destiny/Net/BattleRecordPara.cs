/*
 * Carries a system unique tag string and a Unity Vector3.
 */
using UnityEngine;

namespace Destiny.Net
{
    public class BattleRecordPara
    {
        public string SystemUniqueTag;
        public Vector3 Vec;
    }
}
