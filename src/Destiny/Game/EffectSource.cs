namespace Destiny.Game
{
    public class EffectSource
    {
    }
}
