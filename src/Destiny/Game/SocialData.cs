/*
 * Holds the local player's social state: friend and friend-apply lists, four gift ID lists and
 * friend point counters. Every list starts empty rather than null, and HasData starts false.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Game
{
    public class SocialData
    {
        public List<SocialGamer> FriendList = new List<SocialGamer>();

        public List<SocialGamer> FriendApplyList = new List<SocialGamer>();

        public List<Guid> SendGiftList = new List<Guid>();

        public List<Guid> GiftList = new List<Guid>();

        public List<Guid> AcceptGiftList = new List<Guid>();

        public List<Guid> FriendGiftSendList = new List<Guid>();

        public int RewardFriendPoint;

        public int RewardFriendPointChestTimes;

        public bool HasData;
    }
}
