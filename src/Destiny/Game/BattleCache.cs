using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleCache
    {
        private static BattleCache instance;

        public static BattleCache GetInstance()
        {
            if (instance == null)
            {
                instance = new BattleCache();
            }
            return instance;
        }

        public string CacheGamerID;
        public bool IsAuto;
        public List<BattleStatus> HaloStatusList = new List<BattleStatus>();
        public List<MobController> ListDragLineDefendDestiny = new List<MobController>();
    }
}
