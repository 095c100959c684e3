namespace Destiny.Game
{
    public class Hero
    {
    }
}
