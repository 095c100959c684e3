/*
 * Something with combat attributes, held as one AttributeValue per AttributeType key.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public interface ICombatUser
    {
        Dictionary<AttributeType, AttributeValue> AttributeTable { get; set; }
    }
}
