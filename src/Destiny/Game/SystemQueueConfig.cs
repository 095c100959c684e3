/*
 * Gives a queue entry its order, required level, RMB value and required tech ID.
 */
namespace Destiny.Game
{
    public class SystemQueueConfig
    {
        public int Order { get; set; }

        public int RequireLevel { get; set; }

        public int RMB { get; set; }

        public int RequireTechID { get; set; }
    }
}
