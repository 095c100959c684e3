namespace Destiny.Game
{
    public class MobSource
    {
    }
}
