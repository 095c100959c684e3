namespace Destiny.Game
{
    public static class AttributeHelper
    {
        /// <summary>
        /// The flat part plus the increase, raised by the percentage (0.1 is 10%).
        /// </summary>
        public static double Calculate2(AttributeValue value, double increaseValue)
        {
            return (value.Value + increaseValue) * (1 + value.PercentageValue);
        }
    }
}
