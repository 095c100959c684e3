/*
 * Declares an empty class that holds no data or logic.
 */
namespace Destiny.Game
{
    public class MoJing
    {
    }
}
