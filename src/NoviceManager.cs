public static class NoviceManager
{
    // The novice flow is not in this build, so the player is never in it.
    public static bool InNovice()
    {
        return false;
    }
}
