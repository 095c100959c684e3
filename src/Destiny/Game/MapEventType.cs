namespace Destiny.Game
{
    /// <summary>
    /// 战斗关卡上事件的类型
    /// </summary>
    public enum MapEventType
    {
        /// <summary>
        /// 看剧情
        /// </summary>
        Story = 0,

        /// <summary>
        /// 触发战斗
        /// </summary>
        Battle = 1
    }
}
