// Stand-in for the Unity engine's UnityEngine.Events.UnityAction (Unity is the host and is not rebuilt).
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
