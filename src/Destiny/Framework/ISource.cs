/*
 * Requires settable version and ID integers, a read-only name, and Initialize.
 */
namespace Destiny.Framework
{
    public interface ISource
    {
        int SourceVersion { get; set; }

        int SourceID { get; set; }

        string SourceName { get; }

        void Initialize();
    }
}
