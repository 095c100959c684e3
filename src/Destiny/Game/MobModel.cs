namespace Destiny.Game
{
    public class MobModel
    {
    }
}
