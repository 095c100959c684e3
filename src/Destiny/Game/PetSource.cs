/*
 * Versioned data record for one pet: a PetType, level rows (PetLevelData), stone rows
 * (PetStoneData), unlock requirements (PetUnlockRequire), base attributes, MobVoice entries and a
 * BattleProperty, plus MobID, SoundID and a list of integer suit IDs.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class PetSource
    {
        public int SourceVersion { get; set; }

        public int PetID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public PetType Type { get; set; }

        public List<PetLevelData> LevelDataList { get; set; }

        public List<PetStoneData> StoneDataList { get; set; }

        public int MobID { get; set; }

        public List<AttributeValue> BaseAttributeList { get; set; }

        public string Icon { get; set; }

        public int SoundID { get; set; }

        public List<int> SuitList { get; set; }

        public List<PetUnlockRequire> UnlockRequireList { get; set; }

        public List<MobVoice> MobVoiceList { get; set; }

        public BattleProperty Property { get; set; }
    }
}
