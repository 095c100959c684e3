/*
 * Declares an empty class that holds no state or behavior.
 */
namespace Destiny.Game
{
    public class SpecialActivityProgress
    {
    }
}
