// Stand-in for the Unity engine's UnityEngine.Social over the Game Center sign-in service: there is no Game Center here, so sign-in answers false and nothing is loaded (Unity is the host and is not rebuilt).
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static LocalUser localUser = new LocalUser();

        public static void LoadAchievements(Action<IAchievement[]> callback)
        {
            callback(new IAchievement[0]);
        }

        public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            callback(new IAchievementDescription[0]);
        }
    }
}
