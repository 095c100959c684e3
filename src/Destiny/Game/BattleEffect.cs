namespace Destiny.Game
{
    public class BattleEffect
    {
    }
}
