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

        public int BattleMode;
    }
}
