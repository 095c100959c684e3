/*
 * Declares no members and carries no data.
 */
namespace Destiny.Game
{
    public class Comment
    {
    }
}
