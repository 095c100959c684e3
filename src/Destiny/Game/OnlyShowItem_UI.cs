/*
 * Empty class with no members, so it carries no data or behavior.
 */
namespace Destiny.Game
{
    public class OnlyShowItem_UI
    {
    }
}
