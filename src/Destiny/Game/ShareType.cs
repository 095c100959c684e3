namespace Destiny.Game
{
    public enum ShareType
    {
        /// <summary>
        /// None = 0, and the share kinds run 1 to 3.
        /// </summary>
        None = 0,

        /// <summary>
        /// 获得英雄
        /// </summary>
        GainHero = 1,

        /// <summary>
        /// 通关区域
        /// </summary>
        ZoneClear = 2,
        GainFashion = 3,
    }
}
