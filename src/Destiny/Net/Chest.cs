/*
 * Declares an empty class with no members.
 */
namespace Destiny.Net
{
    public class Chest
    {
    }
}
