/*
 * Five members numbered 0 to 4; Equal, being zero, is the default.
 */
namespace Destiny.Framework
{
    public enum Operator
    {
        Equal,
        GreaterThan,
        LessThan,
        GreaterThanOrEqual,
        LessThanOrEqual
    }
}
