/*
 * Two enums, each with a zero-valued None member as its default.
 */
namespace Destiny.Framework
{
    public enum VIPBuffType
    {
        None,
        Money,
        Energy
    }

    public enum VIPRewardType
    {
        None,
        Once,
        Daily,
        DailyActivity
    }
}
