/*
 * Three members; Unknown is zero, so an unset field reads Unknown.
 */
namespace Destiny.Framework
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
