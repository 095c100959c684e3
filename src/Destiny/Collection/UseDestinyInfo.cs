/*
 * Plain data of a stone ID, an index and a stone effect type, with no behavior.
 */
using Destiny.Game;

namespace Destiny.Collection
{
    public class UseDestinyInfo
    {
        public int StoneID;
        public int Index;
        public StoneEffectType EffectType;
    }
}
