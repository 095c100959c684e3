namespace Destiny.Game
{
    public class LoadingTipSource
    {
    }
}
