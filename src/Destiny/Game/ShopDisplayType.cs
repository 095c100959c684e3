/*
 * Shop display modes Always, Server and GamerRandom; Always is 0, the default.
 */
namespace Destiny.Game
{
    public enum ShopDisplayType
    {
        Always = 0,
        Server = 1,
        GamerRandom = 2
    }
}
