// Stand-in for the Unity engine's UnityEngine.Vector2 (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
