/*
 * Sign reward kinds: an Item or a GameValue, with Unknown at 0.
 */
namespace Destiny.Game
{
    public enum SignRewardType
    {
        Unknown = 0,
        Item = 1,
        /// <summary>
		/// 货币
        /// </summary>
        GameValue = 2
    }
}
