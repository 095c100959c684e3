/*
 * Holds a writable static TurnPerSeconds value that starts at 20.
 */
namespace Destiny.Game
{
    public static class TurnManager
    {
        public static int TurnPerSeconds = 20;
    }
}
