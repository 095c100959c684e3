using Destiny.Framework;
using PathologicalGames;
using UnityEngine;

namespace Destiny.Game
{
    public static class AssetFactory
    {
        /// <summary>
        /// Takes the UI element from the battle pool when there is one, else loads it. An element
        /// given a parent, such as the talk panel, is loaded under it, outside the pool.
        /// </summary>
        public static GameObject CreateUIFromCache(string path, Vector3 pos = default(Vector3), Transform parent = null)
        {
            GameObject obj = parent == null && PoolManager.Pools.ContainsKey("BattleSpawn") ? PoolManager.Pools["BattleSpawn"].Spawn(path).gameObject : AssetBundleLoader.getInstance().CreateGameObject(path);
            obj.transform.parent = parent;
            obj.transform.position = pos;
            return obj;
        }
    }
}
