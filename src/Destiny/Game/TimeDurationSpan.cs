/*
 * Declares an empty class with no fields or methods.
 */
namespace Destiny.Game
{
    public class TimeDurationSpan
    {
    }
}
