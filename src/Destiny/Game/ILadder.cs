namespace Destiny.Game
{
    using System;

    /// <summary>
    /// 比较排名
    /// </summary>
    public interface ILadder
    {
        /// <summary>
        /// 排名的关键项
        /// </summary>
        Guid Key { get; set; }

        /// <summary>
        /// 当前排名
        /// </summary>
        int Rank { get; set; }

        /// <summary>
        /// 之前排名
        /// </summary>
        int PreviousRank { get; set; }

        /// <summary>
        /// 比较数值
        /// </summary>
        long CompareValue { get; set; }
    }
}
