namespace Destiny.Game
{
    public class MobModel
    {
        public int mobID;

        public string unitTag;

        public float radius;

        public int CacheAbsorbDamage;

        public AttributeTable AttributeTable = new AttributeTable();

        /// <summary>
        /// The live value of an attribute, 0 when the unit has none.
        /// </summary>
        public double GetAttribute(AttributeType type)
        {
            if (!AttributeTable.ContainsKey((int)type))
            {
                return 0;
            }
            return AttributeHelper.Calculate2(AttributeTable.Get((int)type), 0);
        }
    }
}
