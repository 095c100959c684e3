/*
 * Internal contract for a hero with a settable ID that can produce UI data as an object.
 */
namespace Destiny.Game
{
    internal interface IHero
    {
        int HeroID { get; set; }

        object ToUIData();
    }
}
