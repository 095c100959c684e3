// Stand-in for the Unity engine's UnityEngine.Coroutine: an IEnumerator stepped once a frame (Unity is the host and is not rebuilt).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;

        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();

        private object waitingOn;

        internal bool done;

        internal int startFrame = Time.frameCount;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal void Step()
        {
            Coroutine inner = waitingOn as Coroutine;
            CustomYieldInstruction custom = waitingOn as CustomYieldInstruction;
            if ((inner != null && !inner.done) || (custom != null && custom.keepWaiting))
            {
                return;
            }
            waitingOn = null;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                IEnumerator nested = top.Current as IEnumerator;
                if (nested != null)
                {
                    stack.Push(nested);
                    continue;
                }
                // Any other yielded value, such as WaitForSeconds, pauses the routine for one step
                // only here, while Unity waits the given time.
                waitingOn = top.Current;
                return;
            }
            done = true;
        }
    }
}
