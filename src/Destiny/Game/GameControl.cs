/*
 * Unity component that publishes itself as the static Instance in Awake and sets LoadFinished in
 * Start. LoadFinished reads false until this component's Start has run.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    public class GameControl : MonoBehaviour
    {
        public static GameControl Instance;

        public GameState state;

        public bool LoadFinished;

        public Dictionary<string, OperationMob> DictOperationMob = new Dictionary<string, OperationMob>();

        private void Awake()
        {
            Instance = this;
        }

        private void Start()
        {
            LoadFinished = true;
        }
    }
}
