namespace Destiny.Game
{
    public class AttributeValue
    {
    }
}
