/*
 * A node in an effect tree. Each effect can have left and right branches and a next effect, and it
 * carries its ID, source data, string values, an index and a next order.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleEffect
    {
        public int EffectID;
        public EffectSource Data;
        public List<string> EffectValues = new List<string>();
        public int Index;
        /// <summary>
        /// Starts at -1 until it is set.
        /// </summary>
        public int NextOrder = -1;
        public BattleEffect LeftEffect;
        public BattleEffect RightEffect;
        public BattleEffect NextEffect;

        /// <summary>
        /// A deep copy: the values and the branches are copied too.
        /// </summary>
        public BattleEffect Clone()
        {
            // Data stays shared with the original; only the values and the three links are copied.
            BattleEffect effect = (BattleEffect)MemberwiseClone();
            effect.EffectValues = new List<string>(EffectValues);
            // Copying recurses down each link, so a node reached by two paths is copied twice.
            effect.LeftEffect = LeftEffect == null ? null : LeftEffect.Clone();
            effect.RightEffect = RightEffect == null ? null : RightEffect.Clone();
            effect.NextEffect = NextEffect == null ? null : NextEffect.Clone();
            return effect;
        }
    }
}
