/*
 * Process-wide static store for client session state: the current gamer, social query timing,
 * friend lists, per-friend hero and slogan tables keyed by string, encryption key and IV bytes,
 * the battle ID and mode, and server connection details. Collections start empty. Reference fields
 * start null and value fields hold their defaults until assigned.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Game
{
    public static class LocalCache
    {
        public static Gamer Gamer;

        public static DateTime NextSocialQueryDate;

        public static List<SocialGamer> AdvanceFriendList = new List<SocialGamer>();

        public static List<SocialGamer> SearchFriendList = new List<SocialGamer>();

        public static string CurrentFriendID;

        public static string CurrentFriendBattleUniqueID;

        public static Dictionary<string, List<HeroDisplay>> SocialGamerHeroTable = new Dictionary<string, List<HeroDisplay>>();

        public static Dictionary<string, string> SocialGamerSloganTable = new Dictionary<string, string>();

        public static byte[] EncryptKey;

        public static byte[] EncryptIV;

        public static Guid CurrentBattleID;

        public static string ServerID;

        public static string ServerName;

        public static string ServerIP;

        public static int ServerWebPort;

        public static string UserName;

        public static float ClientStartTime;

        public static BattleModeEnum BattleMode;
    }
}
