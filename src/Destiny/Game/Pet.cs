/*
 * Pairs a pet ID with a level as two public fields rather than properties.
 */
namespace Destiny.Game
{
    public class Pet
    {
        public int PetID;
        public int PetLevel;
    }
}
