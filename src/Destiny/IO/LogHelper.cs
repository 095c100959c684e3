/*
 * Passes one message string to Logger.Log unchanged.
 */
namespace Destiny.IO
{
    public static class LogHelper
    {
        public static void Log(string message)
        {
            Logger.Log(message);
        }
    }
}
