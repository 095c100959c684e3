/*
 * Creates an empty GameObject named "Chest" at the given position and adds its transform to a
 * static list.
 */
using System.Collections.Generic;
using Destiny.Net;
using UnityEngine;

namespace Destiny.Game
{
    public static class DropItemManager
    {
        public static List<Transform> ChestList = new List<Transform>();

        public static void DropChest(Vector3 pos, Chest chest)
        {
            Transform t = new GameObject("Chest").transform;
            t.position = pos;
            ChestList.Add(t);
        }
    }
}
