/*
 * MiJing monster state: None, Waiting or Fighting.
 */
namespace Destiny.Game
{
    public enum MiJingMonsterStatus
    {
        None = 0,
        Waiting = 1,
        Fighting = 2
    }
}
