/*
 * Minimal hero holder with only a public integer HeroID field.
 */
namespace Destiny.Game
{
    public class Hero
    {
        public int HeroID;
    }
}
