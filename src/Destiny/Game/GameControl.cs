using UnityEngine;

namespace Destiny.Game
{
    public class GameControl : MonoBehaviour
    {
        public static GameControl Instance;

        public GameState state;

        private void Awake()
        {
            Instance = this;
        }
    }
}
