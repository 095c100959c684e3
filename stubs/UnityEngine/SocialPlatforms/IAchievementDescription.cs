// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.IAchievementDescription (Unity is the host and is not rebuilt).
namespace UnityEngine.SocialPlatforms
{
    public interface IAchievementDescription
    {
    }
}
