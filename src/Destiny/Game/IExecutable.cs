/*
 * Something run turn by turn through Execute, which can be paused, time-scaled, and set to pause
 * with the game.
 */
namespace Destiny.Game
{
    public interface IExecutable
    {
        bool IsPauseWhenGamePause { get; set; }

        void Pause();

        void Execute(int turn);

        void TimeScale(float scale);
    }
}
