/*
 * Pairs a Path string with a Desc string; PreLoadSource holds a list of these.
 */
namespace Destiny.Game
{
    public class PreLoadPath
    {
        public string Path { get; set; }

        public string Desc { get; set; }
    }
}
