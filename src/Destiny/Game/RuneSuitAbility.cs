/*
 * Pairs an integer Number with an ability ID; RuneSuitSource lists these.
 */
namespace Destiny.Game
{
    public class RuneSuitAbility
    {
        public int Number { get; set; }

        public int AbilityID { get; set; }
    }
}
