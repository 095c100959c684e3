namespace Destiny.Game
{
    public class ProgressObjective
    {
    }
}
