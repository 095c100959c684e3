/*
 * Declares an empty class with no members at all.
 */
namespace Destiny.Game
{
    public class SpecialActivityGroup_UI
    {
    }
}
