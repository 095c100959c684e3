// Stand-in for the Unity engine's UnityEngine.Vector4 (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;
    }
}
