// Stand-in for the Unity engine's UnityEngine.EventSystems.EventSystem (Unity is the host and is not rebuilt).
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }
}
