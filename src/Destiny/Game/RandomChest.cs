namespace Destiny.Game
{
    public class RandomChest
    {
    }
}
