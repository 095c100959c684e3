/*
 * Requires a single integer Chance property that can be read and written.
 */
namespace Destiny.Framework
{
    public interface IRandom
    {
        int Chance { get; set; }
    }
}
