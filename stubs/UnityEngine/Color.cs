// Stand-in for the Unity engine's UnityEngine.Color (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public struct Color
    {
    }
}
