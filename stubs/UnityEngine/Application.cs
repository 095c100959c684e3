// Stand-in for the Unity engine's UnityEngine.Application (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public static class Application
    {
        public static void Quit()
        {
            Debug.Log("Application.Quit");
        }
    }
}
