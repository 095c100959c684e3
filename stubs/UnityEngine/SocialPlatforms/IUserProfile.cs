// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.IUserProfile (Unity is the host and is not rebuilt).
namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string userName { get; }

        string id { get; }
    }
}
