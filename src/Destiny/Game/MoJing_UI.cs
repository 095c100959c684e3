/*
 * Declares an empty class with neither fields nor methods.
 */
namespace Destiny.Game
{
    public class MoJing_UI
    {
    }
}
