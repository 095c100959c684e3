using UnityEngine;

namespace Destiny.Framework
{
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

        // The stand-in has no asset bundles, so the prefab comes as a bare object of its name.
        public GameObject CreateGameObject(string path)
        {
            return new GameObject(path);
        }
    }
}
