/*
 * Wraps a single configuration string, which this class never parses.
 */
namespace Destiny.Game
{
    public class HeroRequirementConfig
    {
        public string ConfigStr { get; set; }
    }
}
