// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.IAchievement (Unity is the host and is not rebuilt).
namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement
    {
        string id { get; }

        bool completed { get; }
    }
}
