/*
 * Guild lifecycle state: Normal, which is the zero default, or Dissolve.
 */
namespace Destiny.Game
{
    public enum GuildStatus
    {
        Normal = 0,
        Dissolve = 1,
    }
}
