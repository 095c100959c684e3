/*
 * Declares an empty class that defines no members.
 */
namespace Destiny.Game
{
    public class MonthCardData
    {
    }
}
