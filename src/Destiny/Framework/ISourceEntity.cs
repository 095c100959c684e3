/*
 * Requires conversion to a string through Serialize and back through Deserialize.
 */
namespace Destiny.Framework
{
    public interface ISourceEntity
    {
        string Serialize();

        void Deserialize(string data);
    }
}
