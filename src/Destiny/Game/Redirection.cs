/*
 * A RedirectionType with an ID kept as a string rather than an integer.
 */
namespace Destiny.Game
{
    public class Redirection
    {
        public RedirectionType Type { get; set; }

        public string ID { get; set; }
    }
}
