/*
 * Holds one stone's configuration as settable properties with no logic: identity, icon, type and
 * text, an ability ID and its level ratio, rarity, cooldown and inner cooldown, fighting value,
 * effect and gear types, decompose coin and fragment yield, chance, traits, pet ID, energy gain,
 * sound, order, first upgrade level, passive flag, temp type, root ID and battle property.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class StoneSource
    {
        public int SourceVersion { get; set; }

        public int StoneID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public StoneType Type { get; set; }

        public List<TagText> TextList { get; set; }

        public int AbilityID { get; set; }

        public Rarity Rarity { get; set; }

        public int Cooldown { get; set; }

        public int Fighting { get; set; }

        public StoneEffectType EffectType { get; set; }

        public int DecomposeCoin { get; set; }

        public int FragmentItemID { get; set; }

        public int FragmentItemNumber { get; set; }

        public int InnerCD { get; set; }

        public int Chance { get; set; }

        /// <summary>
        /// Each trait carries its own Order value, but nothing here sorts the list; TextList and
        /// this list start null.
        /// </summary>
        public List<StoneTrait> TraitList { get; set; }

        public StoneGearType GearType { get; set; }

        public int PetID { get; set; }

        public int GainEnergy { get; set; }

        public int SoundID { get; set; }

        public int Order { get; set; }

        public int AbilityLevelRatio { get; set; }

        public int FirstUpgradeLevel { get; set; }

        public bool HasPassive { get; set; }

        public StoneTempType TempType { get; set; }

        public int RootID { get; set; }

        public BattleProperty Property { get; set; }
    }
}
