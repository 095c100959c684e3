namespace Destiny.Game
{
    public class HeroSource
    {
    }
}
