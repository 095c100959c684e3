namespace Destiny.Game
{
    public class BattleActionInstance
    {
    }
}
