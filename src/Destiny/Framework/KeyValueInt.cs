namespace Destiny.Framework
{
    public class KeyValueInt
    {
    }
}
