using System.Runtime.CompilerServices;

namespace XLua
{
    // Hands the wraps to each new LuaEnv: a script's first use of CS.<type> registers it.
    public static class XLua_Gen_Initer_Register__
    {
#pragma warning disable CA2255
        [ModuleInitializer]
        internal static void Init()
        {
            LuaEnv.AddIniter((luaEnv, translator) =>
            {
                translator.DelayWrapLoader(typeof(Destiny.Game.AttributeType), CSObjectWrap.DestinyGameAttributeTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(Destiny.Game.BattleDamage), CSObjectWrap.DestinyGameBattleDamageWrap.__Register);
                translator.DelayWrapLoader(typeof(Destiny.Game.Equip), CSObjectWrap.DestinyGameEquipWrap.__Register);
            });
        }
    }
}
