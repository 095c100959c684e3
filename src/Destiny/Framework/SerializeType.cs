/*
 * Four members numbered 0 to 3, with Normal as the default.
 */
namespace Destiny.Framework
{
    public enum SerializeType
    {
        Normal,
        ISourceEntity,
        ISourceEntityList,
        ISourceBytes
    }
}
