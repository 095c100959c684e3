/*
 * Lets an object write itself to the log through ToLog.
 */
namespace Destiny.Game
{
    public interface IClientLog
    {
        void ToLog();
    }
}
