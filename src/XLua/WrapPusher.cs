using System;

namespace XLua
{
    // The translator's pushers for the game's enums: each value reaches Lua as its userdata.
    public static class WrapPusher
    {
        public static void PushDestinyGameAttributeType(this ObjectTranslator translator, IntPtr L, Destiny.Game.AttributeType val)
        {
            translator.Push(L, val);
        }

        public static void PushDestinyGameDamageType(this ObjectTranslator translator, IntPtr L, Destiny.Game.DamageType val)
        {
            translator.Push(L, val);
        }
    }
}
