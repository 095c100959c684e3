/*
 * MiJing minimap display size; Hidden is 0, the default.
 */
namespace Destiny.Game
{
    public enum MiJingMiniMapStatus
    {
        Hidden = 0,
        Minimum = 1,
        Maximum = 2
    }
}
