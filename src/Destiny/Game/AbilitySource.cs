/*
 * The data record for one ability, held in SourceCache. SourceID reads and writes AbilityID, so
 * the cache indexes abilities by ability ID. Initialize does nothing, so loading needs no setup
 * step.
 */
using Destiny.Framework;

namespace Destiny.Game
{
    public class AbilitySource : ISource
    {
        public int SourceVersion { get; set; }

        public int AbilityID { get; set; }

        public AbilityType Type;

        public AbilityEffectType EffectType;

        public SelectOperatorEnum SelectOperator;

        public SelectTargerCampEnum SelectCamp;

        public SelectAIEnum SelectType;

        public float SelectRange;

        public int SelectAmount;

        public float ReadyTime;

        public string ReadyEffectPath;

        public float ReadyEffectTime;

        public int SourceID { get { return AbilityID; } set { AbilityID = value; } }

        /// <summary>
        /// Every record returns the same fixed name.
        /// </summary>
        public string SourceName { get { return "AbilitySource"; } }

        public void Initialize()
        {
        }
    }
}
