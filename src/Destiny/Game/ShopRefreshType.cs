/*
 * Shop refresh modes Interval, Exactly and LimitTime, with None at 0.
 */
namespace Destiny.Game
{
    public enum ShopRefreshType
    {
        None = 0,
        Interval = 1,
        Exactly = 2,
        LimitTime = 3,
    }
}
