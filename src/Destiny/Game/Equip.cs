/*
 * Runtime equipment item with public fields for identity, slot position, upgrade and star levels,
 * enchantments, fighting power and state flags. The parameterless constructor leaves every field
 * at its default, including a null enchant list. The two-argument one sets only EquipID and
 * Position.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Game
{
    public class Equip
    {
        public int EquipID;
        public Guid UniqueID;
        public EquipBasicPosition Position;
        public int PowerUpLevel;
        public int StarLevel;
        public List<EnchantAttribute> EnchantAttributeList;
        public int Fighting;
        public bool IsNew;
        public bool IsSelect;
        public Hero TargetHero;
        public bool IsEnchant;
        public bool IsRefineMax;
        public string Name;
        public int MaxStar;
        public object Data;
        public object EnchantAttributeValueList;

        public Equip()
        {
        }

        public Equip(int ID, EquipBasicPosition Position)
        {
            EquipID = ID;
            this.Position = Position;
        }
    }
}
