/*
 * Lazily created singleton whose Notify only logs "Notify", the type argument's name and the log
 * type; the event argument is not read.
 */
using Common.Enums;

namespace Destiny.Game
{
    public class ClientNotifier
    {
        private static ClientNotifier instance;

        public static ClientNotifier GetInstance()
        {
            if (instance == null)
            {
                instance = new ClientNotifier();
            }
            return instance;
        }

        public void Notify<T>(GameLogType type, GameEvent e)
        {
            Logger.Log("Notify", typeof(T).Name, type);
        }
    }
}
