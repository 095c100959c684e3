namespace Destiny.Game
{
    public enum PetType
    {
        /// <summary>
        /// Unknown = 0, and the pet kinds run 1 to 3.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 战斗宠物
        /// </summary>
        Fighting = 1,
        Assist = 2, // 辅助
        Special = 3
    }
}
