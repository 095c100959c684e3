// Stand-in for the Game Center player behind UnityEngine.Social.localUser: no sign-in service is reachable, so Authenticate answers false.
using System;

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser : IUserProfile
    {
        public void Authenticate(Action<bool> callback)
        {
            callback(false);
        }

        public bool authenticated
        {
            get { return false; }
        }

        public bool underage
        {
            get { return false; }
        }

        public IUserProfile[] friends
        {
            get { return new IUserProfile[0]; }
        }

        public string userName
        {
            get { return string.Empty; }
        }

        public string id
        {
            get { return string.Empty; }
        }
    }
}
