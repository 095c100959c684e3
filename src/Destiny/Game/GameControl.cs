using System.Collections.Generic;

namespace Destiny.Game
{
    public class GameControl
    {
        private static GameControl instance;

        public static GameControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameControl();
                }
                return instance;
            }
        }

        public GameState state;
        public bool LoadFinished;
        public Dictionary<string, OperationMob> DictOperationMob = new Dictionary<string, OperationMob>();
    }
}
