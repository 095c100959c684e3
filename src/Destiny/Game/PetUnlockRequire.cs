/*
 * One unlock requirement: an UnlockMode with a string Value and an integer ID.
 */
namespace Destiny.Game
{
    public class PetUnlockRequire
    {
        public UnlockMode Mode { get; set; }

        public string Value { get; set; }

        public int ID { get; set; }
    }
}
