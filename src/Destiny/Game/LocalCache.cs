using Common.Enums;

namespace Destiny.Game
{
    public static class LocalCache
    {
        public static BattleModeEnum BattleMode;
    }
}
