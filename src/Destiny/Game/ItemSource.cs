/*
 * Item configuration record keyed by ItemID. It holds display data (name, texts, icon, rarity),
 * price, consumable and level settings, an effect, a MaterialItem list and many integer links to
 * other config rows. It has no behavior. Its int fields default to 0 and its lists to null until
 * assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ItemSource
    {
        public int SourceVersion { get; set; }

        public int ItemID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        public List<Redirection> FromList { get; set; }

        public Rarity Rarity { get; set; }

        public int Price { get; set; }

        public bool IsConsumable { get; set; }

        public int RequireLevel { get; set; }

        public ItemType Type { get; set; }

        public GameEffect Effect { get; set; }

        public List<MaterialItem> MaterialList { get; set; }

        /// <summary>
        /// StoneID through EnchantStoneID are plain IDs that are 0 when unset; nothing here checks
        /// that a linked row exists.
        /// </summary>
        public int StoneID { get; set; }

        public int ReputationID { get; set; }

        public int MealID { get; set; }

        public int HeroID { get; set; }

        public int PetID { get; set; }

        public int RelatedValue { get; set; }

        public int AvatarID { get; set; }

        public List<int> CanForgeItemList { get; set; }

        public int OrderValue1 { get; set; }

        public int OrderValue2 { get; set; }

        public int MoJingID { get; set; }

        public int AbilityID { get; set; }

        public int MiJingID { get; set; }

        public int FashionID { get; set; }

        /// <summary>
        /// The property shares its name with its enum type, which C# allows; inside this class the
        /// name resolves to the property or to the type by context.
        /// </summary>
        public GameValueType GameValueType { get; set; }

        public int WantedID { get; set; }

        public int ExpiredTime { get; set; }

        public int CollectionID { get; set; }

        public int EquipID { get; set; }

        public int EnchantStoneID { get; set; }

        public bool IsLimitLadderRequire { get; set; }

        public int EnableUseTime { get; set; }

        public int GuildDonateRequireNum { get; set; }

        public int GuildDonateGiveNum { get; set; }

        public int GuildDonateDonation { get; set; }
    }
}
