/*
 * Declares no members and carries no data or behaviour.
 */
namespace Destiny.Game
{
    public class Calculation
    {
    }
}
