/*
 * A talk trigger type with its string trigger value.
 */
namespace Destiny.Game
{
    public class FollowerTalk
    {
        public FollowerTriggerType TriggerType { get; set; }

        public string TriggerValue { get; set; }
    }
}
