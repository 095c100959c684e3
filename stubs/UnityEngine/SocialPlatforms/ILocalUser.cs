// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.ILocalUser (Unity is the host and is not rebuilt).
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser : IUserProfile
    {
        void Authenticate(Action<bool> callback);

        bool authenticated { get; }

        bool underage { get; }

        IUserProfile[] friends { get; }
    }
}
