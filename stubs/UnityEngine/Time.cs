// Stand-in for the Unity engine's UnityEngine.Time (Unity is the host and is not rebuilt).
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        public static float time;

        public static float deltaTime = 1f / 30f;

        public static int frameCount;

        public static float realtimeSinceStartup
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }
    }
}
