/*
 * No members are declared, so instances carry nothing.
 */
namespace Destiny.Game
{
    public class RMBBuyRMBHistory
    {
    }
}
