namespace Destiny.Game
{
    public class GameValue
    {
    }
}
