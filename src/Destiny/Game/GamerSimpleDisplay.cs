/*
 * Declares an empty class; it holds no data and defines no behavior.
 */
namespace Destiny.Game
{
    public class GamerSimpleDisplay
    {
    }
}
