/*
 * Requires a single string EncryptKey property that can be read and written.
 */
namespace Destiny.Framework
{
    public interface IEncryptData
    {
        string EncryptKey { get; set; }
    }
}
