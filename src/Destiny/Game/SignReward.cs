/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace Destiny.Game
{
    public class SignReward
    {
    }
}
