/*
 * Process record kinds; Hero is the only one besides None.
 */
namespace Destiny.Game
{
    public enum ProcessRecordType
    {
        None = 0,
        Hero = 1,
    }
}
