/*
 * Lazily created singleton that caches one GameObject per path, creating it through
 * AssetBundleLoader on first request and returning that same object afterward.
 */
using System.Collections.Generic;
using Destiny.Framework;
using UnityEngine;

namespace Destiny.Game
{
    public class PreLoadControl
    {
        private static PreLoadControl instance;

        public static PreLoadControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PreLoadControl();
                }
                return instance;
            }
        }

        private readonly Dictionary<string, GameObject> uiTable = new Dictionary<string, GameObject>();

        public GameObject GetUI(string path)
        {
            GameObject ui;
            // Unity's overloaded == treats a destroyed GameObject as null, so a destroyed cached
            // object is recreated instead of returned.
            if (!uiTable.TryGetValue(path, out ui) || ui == null)
            {
                ui = AssetBundleLoader.getInstance().CreateGameObject(path);
                // Replaces any stale entry; a null result is stored too, and the next call retries
                // creation.
                uiTable[path] = ui;
            }
            return ui;
        }
    }
}
