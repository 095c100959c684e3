// Stand-in for the Unity engine's UnityEngine.Behaviour (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled = true;
    }
}
