namespace Destiny.Game
{
    public static class BattleSyncManager
    {
        public static void LogD(params object[] args)
        {
            Logger.Log(args);
        }
    }
}
