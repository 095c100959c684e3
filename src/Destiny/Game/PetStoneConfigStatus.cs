/*
 * Pet stone config state: None, Active or Locked.
 */
namespace Destiny.Game
{
    public enum PetStoneConfigStatus
    {
        None = 0,
        Active = 1,
        Locked = 2
    }
}
