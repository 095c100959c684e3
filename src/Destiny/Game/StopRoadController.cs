/*
 * A MobController subclass that adds no members of its own.
 */
namespace Destiny.Game
{
    public class StopRoadController : MobController
    {
    }
}
