// Stand-in for the Unity engine's UnityEngine.MonoBehaviour: its life cycle runs on PlayerLoop (Unity is the host and is not rebuilt).
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine);
        }

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            PlayerLoop.Call(this, "OnDestroy");
        }
    }
}
