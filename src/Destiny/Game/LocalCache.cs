namespace Destiny.Game
{
    public static class LocalCache
    {
        public static Gamer Gamer;

        public static string ServerID;

        public static string ServerName;

        public static string ServerIP;

        public static int ServerWebPort;

        public static string UserName;

        public static float ClientStartTime;
    }
}
