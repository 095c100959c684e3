/*
 * Requires one method, ToJSON, which returns an untyped object.
 */
namespace Destiny.Framework
{
    public interface IJSON
    {
        object ToJSON();
    }
}
