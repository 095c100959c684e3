/*
 * Pairs a duration with a time change value for one status.
 */
namespace Destiny.Game
{
    public class TreasuremapStatusConfig
    {
        public int Duration { get; set; }

        public int TimeChange { get; set; }
    }
}
