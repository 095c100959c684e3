// Stand-in for the Unity engine's UnityEngine.AssetBundle (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public class AssetBundle
    {
    }
}
