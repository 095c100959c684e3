/*
 * Class declared with no members, so it holds no data or behavior.
 */
namespace Destiny.Game
{
    public class PropertyExpRatio
    {
    }
}
