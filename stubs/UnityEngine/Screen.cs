// Stand-in for the Unity engine's UnityEngine.Screen (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public static class Screen
    {
        public static int height = 1280;
    }
}
