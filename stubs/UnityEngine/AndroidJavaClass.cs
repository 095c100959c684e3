// Stand-in for the Unity engine's Android bridge UnityEngine.AndroidJavaClass: there is no Android VM, so calls answer with default values (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
