/*
 * Something an effect is applied to: it holds the effect ID, the effect's values as strings, and a
 * read-only EffectSource.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public interface IEffectUser
    {
        /// <summary>
        /// 被特技的ID
        /// </summary>
        int EffectID { get; set; }

        /// <summary>
        /// 被附加的数值
        /// </summary>
        List<string> EffectValues { get; set; }

        EffectSource Data { get; }
    }
}
