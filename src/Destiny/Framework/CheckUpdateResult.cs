/*
 * Delegate type for a callback that takes a CheckResult and a name string.
 */
namespace Destiny.Framework
{
    public delegate void CheckUpdateResult(CheckResult result, string xmlName);
}
