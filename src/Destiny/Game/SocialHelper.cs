using System.Collections.Generic;

namespace Destiny.Game
{
    public static class SocialHelper
    {
        // Players this client has sent a friend apply to.
        public static List<string> SendFriendList = new List<string>();

        // Friends who have sent this client a gift.
        public static List<string> GiveFriendList = new List<string>();

        public static bool HasSendApply(string id)
        {
            return SendFriendList.Contains(id);
        }

        public static void AddSendFriendList(string id)
        {
            SendFriendList.Add(id);
        }

        public static void RemoveSendFriendList(string id)
        {
            SendFriendList.Remove(id);
        }

        public static void AddGiveFriend(string id)
        {
            if (!GiveFriendList.Contains(id))
            {
                GiveFriendList.Add(id);
            }
        }
    }
}
