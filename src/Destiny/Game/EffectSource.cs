namespace Destiny.Game
{
    public class EffectSource
    {
        public string MethodName;
    }
}
