/*
 * Lazily created singleton carrying isWin; while it is 0, the battle clock keeps copying its turn
 * into SpendTurn.
 */
namespace Destiny.Game
{
    public class BattleRuleManager
    {
        private static BattleRuleManager instance;

        public static BattleRuleManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BattleRuleManager();
                }
                return instance;
            }
        }

        public int isWin;
    }
}
