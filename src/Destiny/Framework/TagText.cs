namespace Destiny.Framework
{
    public class TagText
    {
        public string Tag { get; set; }

        public string Text { get; set; }
    }
}
