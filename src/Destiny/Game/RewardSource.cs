namespace Destiny.Game
{
    public class RewardSource
    {
    }
}
