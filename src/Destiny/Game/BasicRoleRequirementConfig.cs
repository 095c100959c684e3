/*
 * Holds one configuration string and nothing else.
 */
namespace Destiny.Game
{
    public class BasicRoleRequirementConfig
    {
        public string ConfigStr { get; set; }
    }
}
