// Stand-in for the Unity engine's UnityEngine.WaitForSeconds: a coroutine waits until Time.time has moved on by the seconds (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public sealed class WaitForSeconds : CustomYieldInstruction
    {
        private readonly float until;

        public WaitForSeconds(float seconds)
        {
            until = Time.time + seconds;
        }

        public override bool keepWaiting
        {
            get { return Time.time < until; }
        }
    }
}
