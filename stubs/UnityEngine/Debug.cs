// Stand-in for the Unity engine's UnityEngine.Debug: messages go to the console (Unity is the host and is not rebuilt).
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
