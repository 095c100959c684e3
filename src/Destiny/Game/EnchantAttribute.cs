/*
 * Declares no members; Equip keeps a list of it.
 */
namespace Destiny.Game
{
    public class EnchantAttribute
    {
    }
}
