/*
 * Holds a map's screen count as a float and an int start screen.
 */
namespace Destiny.Game
{
    public class BattleMapData
    {
        public float MapScreenCount;
        public int ScreenStart;
    }
}
