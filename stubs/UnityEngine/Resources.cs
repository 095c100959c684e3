// Stand-in for the Unity engine's UnityEngine.Resources: no assets are loaded on the stand-in (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public static class Resources
    {
        public static void UnloadUnusedAssets()
        {
        }
    }
}
