namespace Destiny.Game
{
    public enum ShopType
    {
        Unknown = 0,
        /// <summary>
        /// 斗技场商店
        /// </summary>
        Arena = 1,
        
        /// <summary>
        /// 食堂商店
        /// </summary>
        Canteen = 2,

        /// <summary>
        /// 学院商店
        /// </summary>
        Academy = 3,

        /// <summary>
        /// 声望商店
        /// </summary>
        Reputation = 4,

        /// <summary>
        /// 公会商店
        /// </summary>
        Guild = 5,

        /// <summary>
        /// Values from VoidTest 6 run without a gap to SoulShop 15.
        /// </summary>
        VoidTest = 6,

        ArenaBuff = 7,

        RankingMatch = 8,

        Blackmarket = 9,
        OmnesMarket = 10,
        PowerSourceMarket = 11,
        
        /// <summary>
        /// 时装币商店
        /// </summary>
        FashionCoinMarket = 12,
        /// <summary>
        /// 铁匠铺声望商店
        /// </summary>
        SmithyCoinMarket = 13,
        /// <summary>
        /// 限时礼包
        /// </summary>
        LimitTime = 14,
        /// <summary>
        /// 灵魂商店
        /// </summary>
        SoulShop = 15,
        /// <summary>
        /// Normal = 99 sits apart from the rest, and 16 to 98 are unused.
        /// </summary>
        Normal = 99,
    }
}
