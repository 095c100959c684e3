/*
 * StartTurn only sets the public Started flag; nothing in this class clears it.
 */
namespace Destiny.Game
{
    public class RangeControl
    {
        public bool Started;

        public void StartTurn()
        {
            Started = true;
        }
    }
}
