/*
 * Reads and changes the values in a MobModel's AttributeTable. Getters fall back to a supplied
 * default when the attribute is missing, and setters replace the stored entry with a new
 * AttributeValue. The add and remove methods multiply the flat and percentage parts by a stack
 * count before creating an entry or adjusting it through RenewAttribute. RenewAttribute keeps
 * current hit points in line with MaxHitPoint changes and handles AbsorbDamage shields in their
 * own way.
 */
using System;
using System.Collections.Generic;
using Destiny.Framework;
using Destiny.Net;
using UnityEngine;

namespace Destiny.Game
{
    public static class MobAttributeHelper
    {
        #region SetAttributeValue
        public static double GetAttributeValue(this MobModel user, AttributeType type, double increaseValue = 0)
        {
            // A null user or missing entry returns increaseValue unchanged; otherwise the stored
            // entry and increaseValue go to AttributeHelper.Calculate2.
            if (user == null || !user.AttributeTable.ContainsKey((int)type))
            {
                return increaseValue;
            }
            return AttributeHelper.Calculate2(user.AttributeTable.Get((int)type), increaseValue);
        }

        public static void SetAttributeValue(this MobModel user, AttributeType attributeType, double value)
        {
            // Replaces the whole entry instead of adjusting the stored one.
            user.AttributeTable.Set((int)attributeType, new AttributeValue(attributeType, value, 0, 0));
        }

        public static void SetAttributeValue(this MobModel user, int attributeType, double value)
        {
            user.AttributeTable.Set(attributeType, new AttributeValue((AttributeType)attributeType, value, 0, 0));
        }

        /// <summary>
        /// Returns the change actually applied: with HitPoint 80, a +50 change and a limit of 100,
        /// the new value is capped at 100 and 20 is returned.
        /// </summary>
        public static double ChangeAttributeWithLimit(this MobModel user, AttributeType attributeType, AttributeType limitType, double changeValue)
        {
            double currentValue = user.GetAttributeValue(attributeType);
            double newValue = user.SetAttributeWithLimit(attributeType, limitType, currentValue + changeValue);
            return newValue - currentValue;
        }

        public static double SetAttributeWithLimit(this MobModel user, AttributeType attributeType, AttributeType limitType, double value)
        {
            double limit = user.GetAttribute(limitType);
            // Only the upper bound is applied; a value below the limit, including a negative one,
            // is stored as is.
            value = value < limit ? value : limit;
            user.SetAttributeValue(attributeType, value);
            if (attributeType == AttributeType.HitPoint || attributeType == AttributeType.Rage)
            {
                user.SetAttributeValue(attributeType, value);
            }
            return value;
        }
        #endregion

        public static void AddAttribute(this MobModel user, List<AttributeValue> valueList, int stackNumber = 1)
        {
            foreach (AttributeValue value in valueList)
            {
                user.AddAttribute(value.Type, value.Value, value.PercentageValue, stackNumber);
            }
        }

        public static void AddAttribute(this MobModel user, AttributeValue value, int stackNumber = 1)
        {
            if (value == null) { return; }
            user.AddAttribute(value.Type, value.Value, value.PercentageValue, stackNumber);
        }

        /// <summary>
        /// A new entry is stored only if BattlePropertyHelper accepts the type for this mob;
        /// otherwise the call does nothing. Stacks multiply both parts, so a value of 5 with 3
        /// stacks stores 15.
        /// </summary>
        public static void AddAttribute(this MobModel user, AttributeType type, double value = 0, double percentageValue = 0, int stackNumber = 1)
        {
            if (!user.AttributeTable.ContainsKey((int)type))
            {
                if (!BattlePropertyHelper.IfTypeCanCombineToAttributes(user, type)) { return; }
                AttributeValue newValue = new AttributeValue
                {
                    Type = type,
                    Value = value * stackNumber,
                    PercentageValue = percentageValue * stackNumber
                };
                newValue.ChangeEncrypt(true);
                user.AttributeTable.Set((int)type, newValue);
                if (type == AttributeType.AbsorbDamage)
                {
                    // CacheAbsorbDamage is seeded from the new shield total cast to int, dropping
                    // any fraction.
                    user.CacheAbsorbDamage = (int)user.GetAttribute(type);
                }
            }
            else
            {
                user.RenewAttribute(type, value * stackNumber, percentageValue * stackNumber);
            }
        }

        /// <summary>
        /// Undoes an AddAttribute by applying the same parts times stackNumber with the sign
        /// flipped; a missing entry is left alone.
        /// </summary>
        public static void RemoveAttribute(this MobModel user, AttributeValue value, int stackNumber = 1)
        {
            if (!user.AttributeTable.ContainsKey((int)value.Type))
            {
                return;
            }
            user.RenewAttribute(value.Type, value.Value * stackNumber * -1, value.PercentageValue * stackNumber * -1);
        }

        private static void RenewAttribute(this MobModel user, AttributeType type, double value, double percentageValue)
        {
            AttributeValue targetValue = user.AttributeTable.Get((int)type);
            switch (type)
            {
                case AttributeType.MaxHitPoint:
                    // The old maximum is read before the entry changes so the difference can be
                    // measured. A rise lifts current HP by the same amount: max 100 to 120 with HP
                    // 90 gives 110. A drop keeps HP but caps it at the new maximum: max 100 to 80
                    // with HP 90 gives 80.
                    double oldAttributeMaxHitPoint = user.GetAttribute(type);
                    targetValue.Value += value;
                    targetValue.PercentageValue += percentageValue;

                    double newMaxHpValue = user.GetAttribute(AttributeType.MaxHitPoint);
                    double currentHpValue = user.GetAttributeValue(AttributeType.HitPoint);
                    double offset = newMaxHpValue - oldAttributeMaxHitPoint;
                    double newCurrentHpValue = currentHpValue + offset;
                    if (offset < 0)
                    {
                        newCurrentHpValue = currentHpValue;
                    }
                    if (newCurrentHpValue > newMaxHpValue)
                    {
                        user.SetAttributeValue(AttributeType.HitPoint, newMaxHpValue);
                    }
                    else
                    {
                        user.SetAttributeValue(AttributeType.HitPoint, newCurrentHpValue);
                    }
                    break;
                case AttributeType.AbsorbDamage:
                    double oldAttributeAbsorbDamage = user.GetAttribute(type);
                    // 避免血量扣掉護盾後 不會再恢復原本護盾值
                    if (value >= 0 && percentageValue >= 0)
                    {
                        targetValue.Value = value;
                        targetValue.PercentageValue = percentageValue;
                        // 技能結束後 需要回復護盾到原值
                        double nowAttAbsorb = user.GetAttribute(type);
                        // If the new total is positive but below the old one, the old total is
                        // written back; otherwise the new total is cached in CacheAbsorbDamage.
                        if (nowAttAbsorb > 0 && nowAttAbsorb < oldAttributeAbsorbDamage)
                        {
                            // 當扣除護盾後 紀錄想要回援的值
                            user.SetAttributeValue(AttributeType.AbsorbDamage, oldAttributeAbsorbDamage);
                        }
                        else
                        {
                            // 當剩餘護盾很多時 回援後的值
                            user.CacheAbsorbDamage = (int)nowAttAbsorb;
                        }
                    }
                    else
                    {
                        targetValue.Value += value;
                        targetValue.PercentageValue += percentageValue;
                    }
                    double newAttributeAbsorbDamage = user.GetAttribute(type);
                    if (newAttributeAbsorbDamage < 0)
                    {
                        user.SetAttributeValue(AttributeType.AbsorbDamage, 0);
                    }
                    break;
                // Every other type simply adds both parts to the stored entry.
                default:
                    targetValue.Value += value;
                    targetValue.PercentageValue += percentageValue;
                    break;
            }
        }
    }
}
