namespace Destiny.Game
{
    public class BattleDamage
    {
        public double Damage;
        public bool IsCritical;
        public bool IsHit;
        public DamageType Type;
        public int AbilityID;
        public int AbilityIDAssist;
        public bool IsVampire;
        public int MobIDFrom;
        public string GamerIDFrom;
        public int StoneID;
        public int Level;
        public int MobIDTo;
        public string GamerIDTo;
        public string NameFrom;
        public bool Kill;
        public int StoneIDTo;
        public bool IsNormalAttack_Statistic;
    }
}
