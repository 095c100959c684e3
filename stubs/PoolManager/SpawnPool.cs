// Stand-in for PathologicalGames' SpawnPool: spawns instances by prefab name, reusing despawned ones.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        private readonly List<Transform> spawned = new List<Transform>();
        private readonly List<Transform> despawned = new List<Transform>();

        public Transform Spawn(string prefabName)
        {
            Transform instance = despawned.Find(t => t != null && t.name == prefabName);
            if (instance != null)
            {
                despawned.Remove(instance);
                instance.gameObject.SetActive(true);
            }
            else
            {
                // An unmatched name gives a new empty GameObject here, while the real pool
                // instantiates the prefab registered under that name.
                instance = new GameObject(prefabName).transform;
            }
            spawned.Add(instance);
            return instance;
        }

        public bool IsSpawned(Transform instance)
        {
            return spawned.Contains(instance);
        }

        public void Despawn(Transform instance)
        {
            spawned.Remove(instance);
            instance.gameObject.SetActive(false);
            instance.parent = transform;
            despawned.Add(instance);
        }
    }
}
