namespace Destiny.Game
{
    public static class LocalCache
    {
        public static Gamer Gamer;

        public static float ClientStartTime;
    }
}
