/*
 * Declared with no members, holding no data or behavior.
 */
namespace Destiny.Game
{
    public class RMBBuyRMBStep
    {
    }
}
