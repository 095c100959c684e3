/*
 * Declares an empty class with no members.
 */
namespace Destiny.Game
{
    public class SpecialActivity
    {
    }
}
