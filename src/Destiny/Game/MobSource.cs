/*
 * Mob config row keyed by MobID. It holds base and growth attribute tables, MobAbility entries
 * with a skill order, a model link and a random model list, sound and voice lists, energy, damage,
 * scale and hatred values, race and row settings, and flags such as NoTaunted, NoShake and
 * IsSummonNoDie.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MobSource
    {
        public int SourceVersion { get; set; }

        public int MobID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }

        public List<RankAttributeValue> AttributeTable { get; set; }

        public List<RankAttributeValue> GrowthAttributeTable { get; set; }

        /// <summary>
        /// Each MobAbility carries its own cooldown and auto-use interval; SkillOrder is a separate
        /// integer list.
        /// </summary>
        public List<MobAbility> AbilityList { get; set; }

        public int MobModelID { get; set; }

        public List<MobSound> MobSoundList { get; set; }

        public int InitSkillInterval { get; set; }

        public List<int> SkillOrder { get; set; }

        public int AttackEnergy { get; set; }

        public int HpToEnergy { get; set; }

        public float NormalDamageRadio { get; set; }

        public List<int> RandomModelList { get; set; }

        public DamageType AttackType { get; set; }

        public float ModelScale { get; set; }

        public string PreName_Abandon { get; set; }

        public EliteType EnemyEliteType { get; set; }

        public bool HasSkill { get; set; }

        public NormalAttackEnum NormalAttackTarget { get; set; }

        public Race RaceType { get; set; }

        public RowMode Row { get; set; }

        public int Hatred { get; set; }

        public List<MobVoice> MobVoiceList { get; set; }

        public bool NoTaunted { get; set; }

        public bool NoShake { get; set; }

        public bool IsSummonNoDie { get; set; }

        /// <summary>
        /// Plain integer IDs, null until assigned like the other lists here.
        /// </summary>
        public List<int> BattlePropertiesList { get; set; }

        public float OffsetX { get; set; }

        public float OffsetY { get; set; }
    }
}
