/*
 * Pairs an appendix name with a string parameter.
 */
namespace Destiny.Game
{
    public class FashionAppendix
    {
        public string AppendixName { get; set; }

        public string AppendixParam { get; set; }
    }
}
