/*
 * Reports true for any non-null unit, whatever attribute type is given.
 */
namespace Destiny.Game
{
    public static class BattlePropertyHelper
    {
        public static bool IfTypeCanCombineToAttributes(MobModel user, AttributeType type)
        {
            return user != null;
        }
    }
}
