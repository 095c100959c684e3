/*
 * Effect settings: type, model path, a LastTurn count and the name of a transform to bind to.
 */
namespace Destiny.Game
{
    public class EffectConfig
    {
        public EffectType Type { get; set; }

        public string ModelPath { get; set; }

        public int LastTurn { get; set; }

        public string BindTransform { get; set; }
    }
}
