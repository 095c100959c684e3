/*
 * Three members; NEEDUPDATE is zero, so it is the default value.
 */
namespace Destiny.Framework
{
    public enum CheckResult
    {
        NEEDUPDATE,
        NONEEDUPDATE,
        FAILURE
    }
}
