namespace Destiny.Game
{
    public class OnlineRewardSource
    {
    }
}
