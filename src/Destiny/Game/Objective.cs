namespace Destiny.Game
{
    public class Objective
    {
    }
}
