// Stand-in for the Unity engine's UnityEngine.CustomYieldInstruction: a coroutine waits while keepWaiting (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }
}
