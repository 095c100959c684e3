/*
 * Requires integer X and Y properties that can be read and written.
 */
namespace Destiny.Framework
{
    public interface ILocation
    {
        int X { get; set; }

        int Y { get; set; }
    }
}
