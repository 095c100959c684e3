namespace Destiny.Game
{
    public class MaterialItem
    {
    }
}
