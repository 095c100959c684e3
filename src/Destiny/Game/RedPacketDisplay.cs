/*
 * Has no members, so it holds nothing.
 */
namespace Destiny.Game
{
    public class RedPacketDisplay
    {
    }
}
