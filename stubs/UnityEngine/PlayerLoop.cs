// Stand-in for the Unity engine's player loop: Awake when added, Start before the first Update, coroutines stepped once a frame. The start (host/) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

        private static readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            Call(behaviour, "Awake");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Run(coroutine.Step);
            return coroutine;
        }

        /// <summary>
        /// One frame: Start for the behaviours not yet started, Update for all, then the coroutines.
        /// </summary>
        public static void Frame()
        {
            Time.frameCount++;
            // Time moves on by the fixed deltaTime each frame, not by measured real time as in
            // Unity.
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour b in behaviours.ToList())
            {
                if (!Live(b))
                {
                    continue;
                }
                if (!b.started)
                {
                    b.started = true;
                    IEnumerator routine = Call(b, "Start") as IEnumerator;
                    if (routine != null)
                    {
                        b.StartCoroutine(routine);
                    }
                }
                // Start and Update are the only per-frame messages this loop calls, while Unity
                // also calls FixedUpdate and LateUpdate.
                Call(b, "Update");
            }
            foreach (Coroutine c in coroutines.ToList())
            {
                if (!c.done && !c.owner.destroyed && c.startFrame < Time.frameCount)
                {
                    Run(c.Step);
                }
            }
            behaviours.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.done || c.owner.destroyed);
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
        }

        /// <summary>
        /// Empties the scene, as loading a new one does.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject go in GameObject.all.ToList())
            {
                Object.Destroy(go);
            }
            behaviours.Clear();
            coroutines.Clear();
        }

        private static bool Live(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
        }

        internal static object Call(MonoBehaviour b, string method)
        {
            for (Type t = b.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    object result = null;
                    Run(() => result = m.Invoke(b, null));
                    return result;
                }
            }
            return null;
        }

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }
        }
    }
}
