/*
 * Holds two static floats for wall placement, both zero until assigned.
 */
namespace Destiny.Game
{
    public static class MapFactory
    {
        public static float wallStartPosZ;
        public static float WallRowSpace;
    }
}
