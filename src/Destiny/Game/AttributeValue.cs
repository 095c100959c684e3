namespace Destiny.Game
{
    public class AttributeValue
    {
        public AttributeType Type;
        public double Value;
        public double PercentageValue;
        public int Flag;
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
            Encrypt = encrypt;
        }
    }
}
