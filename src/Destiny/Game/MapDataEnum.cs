namespace Destiny.Game
{
    /// <summary>
    /// Kinds of map data; ScreenMap is 0, the default for an unset value.
    /// </summary>
    public enum MapDataEnum
    {
        ScreenMap = 0,
        TwoWall = 1,
    }
}
