/*
 * Pairs a model name with a weapon name.
 */
namespace Destiny.Game
{
    public class WeaponConfig
    {
        public string ModelName { get; set; }

        public string WeaponName { get; set; }
    }
}
