/*
 * Internal contract for objects that preload their sounds.
 */
namespace Destiny.Game
{
    internal interface ISoundPlay
    {
        void PreLoadSound();
    }
}
