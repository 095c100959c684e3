/*
 * Declares no members; it carries no data or behavior.
 */
namespace Destiny.Game
{
    public class RelatedAttributeValue
    {
    }
}
