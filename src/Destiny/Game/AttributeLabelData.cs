/*
 * Declares no members, so instances carry neither data nor behavior.
 */
namespace Destiny.Game
{
    public class AttributeLabelData
    {
    }
}
