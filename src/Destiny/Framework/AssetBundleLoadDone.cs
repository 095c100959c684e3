/*
 * Delegate type for a callback that takes one UnityEngine AssetBundle.
 */
using UnityEngine;

namespace Destiny.Framework
{
    public delegate void AssetBundleLoadDone(AssetBundle bundle);
}
