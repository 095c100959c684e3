using System;
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Framework
{
    /// <summary>
    /// Loads prefabs by path. No asset bundle exists here: a prefab is built by the code the scene
    /// registered for its path, else it is an empty object.
    /// </summary>
    public class AssetBundleLoader
    {
        private static AssetBundleLoader instance;

        public static AssetBundleLoader getInstance()
        {
            if (instance == null)
            {
                instance = new AssetBundleLoader();
            }
            return instance;
        }

        public Dictionary<string, Action<GameObject>> Prefabs = new Dictionary<string, Action<GameObject>>
        {
            { "Battle/Common/Item/AbilityReady", obj => obj.AddComponent<Destiny.Game.BattleAbilityReady>() },
            { "UI/Components/Social/ConfirmContent_BeChallenged", obj =>
                {
                    CountdownBar bar = new GameObject("CountdownBar").AddComponent<CountdownBar>();
                    bar.transform.parent = obj.transform;
                    bar.Label = bar.gameObject.AddComponent<UILabel>();
                    obj.AddComponent<ConfirmContent_BeChallenged>().Bar = bar;
                }
            }
        };

        public GameObject CreateGameObject(string path)
        {
            GameObject obj = new GameObject(path);
            Action<GameObject> build;
            if (Prefabs.TryGetValue(path, out build))
            {
                build(obj);
            }
            return obj;
        }
    }
}
