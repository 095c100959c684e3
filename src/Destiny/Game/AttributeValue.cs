/*
 * The numbers for one attribute: a flat value, a percentage part, a flag and an Encrypt switch.
 */
namespace Destiny.Game
{
    public class AttributeValue
    {
        public AttributeType Type { get; set; }

        public double Value { get; set; }

        /// <summary>
        /// AttributeHelper.Calculate2 applies this as a fraction: Value 100 with PercentageValue
        /// 0.1 and no increase gives 110.
        /// </summary>
        public double PercentageValue { get; set; }

        public int Flag { get; set; }

        public bool Encrypt;

        public AttributeValue()
        {
        }

        public AttributeValue(AttributeType type, double value, double percentageValue, int flag)
        {
            Type = type;
            Value = value;
            PercentageValue = percentageValue;
            Flag = flag;
        }

        public void ChangeEncrypt(bool encrypt)
        {
            // Only the flag changes here; Value and PercentageValue stay as they are.
            Encrypt = encrypt;
        }
    }
}
