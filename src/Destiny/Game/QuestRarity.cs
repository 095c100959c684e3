/*
 * Quest rarity grades ascending from D at 0 to SSS at 6.
 */
namespace Destiny.Game
{
    /// <summary>
    /// 任务的稀有类型
    /// </summary>
    public enum QuestRarity
    {
        D = 0,
        C = 1,
        B = 2,
        A = 3,
        S = 4,
        SS = 5,
        SSS = 6,
    }
}
