/*
 * Requires a single string ID property that can be read and written.
 */
namespace Destiny.Framework
{
    public interface IRedisData
    {
        string ID { get; set; }
    }
}
