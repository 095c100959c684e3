/*
 * Declares an empty class with no fields or methods at all.
 */
namespace Destiny.Game
{
    public class Item
    {
    }
}
