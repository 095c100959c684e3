/*
 * Keeps one lazily created instance, which reports a finished quest by sending a QuestComplete
 * request with the quest ID through the client listener.
 */
namespace Destiny.Game
{
    public class BattleMessageControl
    {
        private static BattleMessageControl instance;

        public static BattleMessageControl GetInstance()
        {
            if (instance == null)
            {
                instance = new BattleMessageControl();
            }
            return instance;
        }

        public void FinishQuest(int questID)
        {
            ClientHelper.SendRequest(ClientListener.getInstance(), GameRequestType.QuestComplete, questID);
        }
    }
}
