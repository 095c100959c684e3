namespace Destiny.Game
{
    public static class NoviceManager
    {
        public static NoviceController Controller = new NoviceController();

        // The novice flow is not in this build, so the player is never in it.
        public static bool InNovice()
        {
            return false;
        }
    }
}
