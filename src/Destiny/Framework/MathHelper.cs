namespace Destiny.Framework
{
    public static class MathHelper
    {
        private static System.Random random = new System.Random();

        /// <summary>
        /// An int from min to max, both included.
        /// </summary>
        public static int GetRandom(int min, int max)
        {
            return max <= min ? min : random.Next(min, max + 1);
        }
    }
}
