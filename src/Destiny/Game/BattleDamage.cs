using System.Collections.Generic;

namespace Destiny.Game
{
    /// <summary>
    /// One hit or heal as it passes through battle calculation and statistics: the amount and its
    /// modifiers, the hit and critical results, the properties involved, and the identities of
    /// source and target. Clone gives a copy with its own collections, and SetAbilityIDorStatusID
    /// fills the ability fields from a cast.
    /// </summary>
    public class BattleDamage
    {
        public double Damage;
        public int HitChance;
        public int CriticalChance;
        public bool IsCritical;
        public bool IsHit;
        public bool IsNormalAttack;
        public DamageType Type;
        public double CriticalRatio;
        public double Attack;
        public double DamageIncrease_Percent;
        public double Penetration;
        public double IgnoreDefendPercent;
        public MobModel DamageFrom;
        public bool JustShow;
        public double ShowDamage;
        public bool IsHeal;
        public double RangeDamageIncrease_Percent;
        public bool ShowFloatHp;
        public bool HasCalBasicDamage;
        public bool IsRange;
        public AbilityType HurtAbilityType;
        public bool DirectHeal;
        public bool DirectHurt;
        /// <summary>
        /// Null unless set; Clone copies it only when it is present.
        /// </summary>
        public List<int> Properties;
        public Dictionary<int, double> PropertyValues;
        public BattlePropertyRelationshipEnum PropertyRelationship;
        public int AbilityID;
        public int AbilityIDAssist;
        public bool IsVampire;
        public string MobKey;
        public FacadeCategoryEnum Category;
        public int MobIDFrom;
        public string GamerIDFrom;
        public int StoneID;
        public int Level;
        public int MobIDTo;
        public string NameTo;
        public string GamerIDTo;
        public string NameFrom;
        public bool Kill;
        public int StoneIDTo;
        public bool IsNormalAttack_Statistic;

        public BattleDamage()
        {
        }

        public BattleDamage Clone()
        {
            // MemberwiseClone copies every field by reference, so the two collections are then
            // rebuilt and edits to the clone do not reach the original, while DamageFrom stays
            // shared.
            BattleDamage damage = (BattleDamage)MemberwiseClone();
            if (Properties != null) damage.Properties = new List<int>(Properties);
            if (PropertyValues != null) damage.PropertyValues = new Dictionary<int, double>(PropertyValues);
            return damage;
        }

        public void SetAbilityIDorStatusID(BattleActionInstance instance)
        {
            // An ability takes precedence over a status; with neither, the fields keep their old
            // values.
            if (instance.CastAbility != null)
            {
                AbilityID = instance.CastAbility.Data.AbilityID;
                Level = instance.CastAbility.Level;
                // Only an ability sets StoneID; a status leaves it unchanged.
                StoneID = instance.CastAbility.StoneID;
            }
            else if (instance.Status != null)
            {
                AbilityID = instance.Status.AbilityID;
                Level = instance.Status.Level;
            }
        }

        // Battle statistics skip a damage that is no normal attack and has no ability.
        public void SetNoStatistic()
        {
            IsNormalAttack_Statistic = false;
            // An ability ID of -1 matches no ability.
            AbilityID = -1;
        }

        public double ChangeDamageBySummonUnit(double ratio)
        {
            // Scales the stored damage in place and returns the new value, so 200 with a ratio of
            // 0.5 becomes 100.
            Damage *= ratio;
            return Damage;
        }
    }
}
