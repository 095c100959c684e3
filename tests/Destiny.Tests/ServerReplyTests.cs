/*
 * Tests for how the client handles server replies. Each test builds a Message, whose typed slots
 * are filled with protobuf-serialized objects, ints, bools, strings and dates. It passes the
 * message to a dispatcher and checks the Gamer caches, the requests sent back, and the events
 * heard. The constructor runs before each test and resets the shared static state, so no test
 * depends on what another one left behind. Slots are read by position, so the order of the
 * arguments in each Msg call is the reply format under test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Destiny.Framework;
using Destiny.Game;
using ProtoBuf;
using Xunit;

public class ServerReplyTests
{
    /// <summary>
    /// Collects every event raised through MessageHelper, in order, so tests can check the count
    /// and the last event's Args.
    /// </summary>
    private readonly List<GameEvent> heard = new List<GameEvent>();

    public ServerReplyTests()
    {
        LocalCache.Gamer = new Gamer { GamerName = "Me" };
        LocalCache.AdvanceFriendList = new List<SocialGamer>();
        SocialHelper.SendFriendList.Clear();
        GameServer.Requests.Clear();
        // Encryption is off, so the payloads from P are read as plain protobuf; only the raid boss
        // entry test turns it on.
        GlobalVar.EnableEncrypt = false;
        GuildCache.Instance.MyGuildDetail = null;
        RankClientCache.RankingMatchLadder.Clear();
        WindowManager.CloseAllWindow(false);
        // Replaces the listeners so that events go only into heard.
        MessageHelper.Listeners = (m, e) => heard.Add(e);
    }

    private static byte[] P<T>(T o)
    {
        // Serializes with protobuf-net, the form in which the dispatchers read object slots.
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, o);
        return ms.ToArray();
    }

    private static Message Msg(object[] obj = null, int[] ints = null, bool[] bools = null, string[] strs = null, DateTime[] dats = null)
    {
        Message msg = new Message();
        // Each object is added as a byte array; anything that is not a byte array goes in as null.
        foreach (object o in obj ?? new object[0]) msg.Obj.Add(o as byte[]);
        msg.Int.AddRange(ints ?? new int[0]);
        msg.Bool.AddRange(bools ?? new bool[0]);
        msg.Str.AddRange(strs ?? new string[0]);
        msg.Dat.AddRange(dats ?? new DateTime[0]);
        return msg;
    }

    private static SocialGamer G(string name)
    {
        return new SocialGamer { GamerID = Guid.NewGuid(), GamerName = name };
    }

    [Fact]
    public void SocialRepliesFillTheFriendCacheAndNotify()
    {
        SocialGamer b = G("B");
        Guid gift = Guid.NewGuid();
        SocialData sd = LocalCache.Gamer.SocialData;
        // The second object slot becomes FriendApplyList. The ints 50, 120 and 2 become the friend
        // limit, the reward points and the chest count, and the string becomes UniqueCode.
        SocialDispatcher.SocialFriendBase(Msg(new object[] { P(new List<Guid> { gift }), P(new List<SocialGamer> { b }), P(new List<Guid> { gift }), P(new List<Guid>()) }, new[] { 50, 120, 2 }, strs: new[] { "CODE" }));
        Assert.True(sd.HasData);
        Assert.Equal(new object[] { 50, 120, 2, "CODE", b.GamerID, gift }, new object[] { GlobalVar.MaxFriendNumber, sd.RewardFriendPoint, sd.RewardFriendPointChestTimes, LocalCache.Gamer.UniqueCode, sd.FriendApplyList.Single().GamerID, sd.SendGiftList.Single() });

        // Accepting with true moves B from the apply list to the friend list and raises an event
        // whose second argument is B.
        SocialDispatcher.SocialFriendAccept(Msg(new object[] { P(b) }, bools: new[] { true }));
        Assert.Empty(sd.FriendApplyList);
        Assert.Equal("B", sd.FriendList.Single().GamerName);
        Assert.Equal("B", ((SocialGamer)heard.Last().Args[1]).GamerName);

        SocialDispatcher.SocialFriendPointSend(Msg(new object[] { P(b.GamerID) }, bools: new[] { false }));
        SocialDispatcher.SocialAcceptFriendPoint(Msg(new object[] { P(new List<Guid> { gift }) }, new[] { 130 }));
        // After the point send and the point accept, GiftList holds B's ID and the reward points
        // are 130.
        Assert.Equal(b.GamerID, sd.GiftList.Single());
        Assert.Equal(130, sd.RewardFriendPoint);

        DateTime next = new DateTime(2030, 1, 1, 10, 0, 0);
        SocialDispatcher.SocialFightFriendSend(Msg(strs: new[] { b.GamerID.ToString() }, dats: new[] { next }));
        // The fight date is set on the matching friend, and the event carries that friend's ID and
        // name.
        Assert.Equal(next, sd.FriendList[0].NextFightDate);
        Assert.Equal(new object[] { b.GamerID.ToString(), "B" }, heard.Last().Args);

        SocialDispatcher.SocialFriendRemove(Msg(strs: new[] { b.GamerID.ToString() }));
        Assert.Empty(sd.FriendList);
        // The six replies raise six events in total.
        Assert.Equal(6, heard.Count);
    }

    [Fact]
    public void FriendListReplyUpsertsByGamerID()
    {
        SocialGamer a = G("A"), b = G("B"), c = G("C");
        LocalCache.Gamer.SocialData.FriendList.AddRange(new[] { a, b });
        SocialDispatcher.SocialFriendListQuery(Msg(new object[] { P(new List<SocialGamer> { new SocialGamer { GamerID = b.GamerID, GamerName = "B2" }, c }) }));
        // B's entry is replaced where it stands, because GamerID matches, and C is added at the
        // end, so the order stays A, B2, C.
        Assert.Equal(new[] { "A", "B2", "C" }, LocalCache.Gamer.SocialData.FriendList.Select(f => f.GamerName));
    }

    [Fact]
    public void DuelIsDeclinedInBattleAndAnsweredInTown()
    {
        string sender = Guid.NewGuid().ToString();
        LoadManager.loadedLevelName = "BattleScene";
        BattleCache.GetInstance().BattleMode = 0;
        // In the battle scene, the dispatcher declines by itself with a (sender, false, true)
        // request and raises no event.
        SocialDispatcher.SocialFightReceive(Msg(strs: new[] { sender }));
        KeyValuePair<int, object[]> request = GameServer.Requests.Single();
        Assert.Equal((int)GameRequestType.SocialFriendResponseFight, request.Key);
        Assert.Equal(new object[] { sender, false, true }, request.Value);
        Assert.Empty(heard);

        LoadManager.loadedLevelName = "Town";
        GameServer.Requests.Clear();
        // In town, the challenge opens a countdown that ends 30.5 seconds after the current server
        // time.
        SocialDispatcher.SocialFightReceive(Msg(ints: new[] { 10, 1, 2, 3 }, strs: new[] { sender, "S", "Title" }, dats: new[] { TimeHelper.GetServerTime().AddSeconds(30.5) }));
        UnityEngine.PlayerLoop.Run(105);
        // After 105 player-loop runs, the countdown label reads "27s".
        Assert.Equal("27s", UnityEngine.Object.FindObjectOfType<ConfirmContent_BeChallenged>().Bar.Label.text);
        CountdownConfirm.Decline();
        CountdownConfirm.Accept();
        Assert.Equal(sender, LocalCache.CurrentFriendID);
        // Decline sends (sender, false) and Accept sends (sender, true), in the order they were
        // pressed; accepting also stores the sender as the current friend.
        Assert.Equal(new[] { new object[] { sender, false }, new object[] { sender, true } }, GameServer.Requests.Select(r => r.Value));

        SocialDispatcher.SocialFightAccept(Msg(strs: new[] { "fight-1", "pvp" }));
        Assert.Equal("fight-1", LocalCache.CurrentFriendBattleUniqueID);
        // The accepted fight stores the battle's unique ID and opens the Formation window.
        Assert.True(WindowManager.IsWindowOpened(WindowType.Formation));
    }

    [Fact]
    public void RaidBossRepliesFillTheBossCacheAndNotify()
    {
        RaidBossData data = LocalCache.Gamer.RaidBossData;
        RaidBossDisplay boss = new RaidBossDisplay { UniqueID = Guid.NewGuid(), Type = RaidBossType.Activity, RaidBossID = 7 };
        // With the bool true, the boss goes into the created list, the joined list and the current
        // list. The event carries the very instance that was cached.
        RaidBossDispatcher.RaidBossQuery(Msg(new object[] { P(boss) }, bools: new[] { true }));
        Assert.Equal(7, data.ListMyCreatedBossList.Single().RaidBossID);
        Assert.Equal(boss.UniqueID, data.JoinOrCreateBossList.Single());
        RaidBossDisplay cached = data.ListCurrentRaidBoss.Single();
        Assert.Same(cached, heard.Last().Args[0]);

        RaidBossDispatcher.RaidBossActivityBossQuery(Msg(new object[] { P(boss) }, new[] { 4 }));
        // The ladder value 4 is stored one higher, as 5, on the cached boss, while the event
        // carries the 4.
        Assert.Equal(5, cached.CurrentRaidBossChallengeLadder);
        Assert.Equal(4, heard.Last().Args[1]);

        BattleInfoVar var = new BattleInfoVar { RaidBossUniqueID = boss.UniqueID };
        RaidBossDispatcher.RaidBossSingleStart(Msg(new object[] { P(var) }));
        Assert.Equal(boss.UniqueID, ((BattleInfoVar)heard.Last().Args[0]).RaidBossUniqueID);

        GamerRaidBossChallengeRecord record = new GamerRaidBossChallengeRecord();
        record.BossKillTimesList.Add(new RaidBossKillRecord { RaidBossID = 7, KillTimes = 1 });
        // The second record is the activity record, and the three ints are the single, activity
        // and guild daily join counts, in that order.
        RaidBossDispatcher.RaidBossMyDataQuery(Msg(new object[] { P(new GamerRaidBossChallengeRecord()), P(record), P(new GamerRaidBossChallengeRecord()) }, new[] { 1, 2, 3 }));
        Assert.Equal(new[] { 1, 2, 3 }, new[] { data.DailyJoinSingleBossTimes, data.DailyJoinActivityBossTimes, data.DailyJoinGuildBossTimes });
        RaidBossDispatcher.RaidBossKillRecordRenew(Msg(new object[] { P(new RaidBossKillRecord { RaidBossID = 7, KillTimes = 4 }) }, new[] { (int)RaidBossType.Activity }));
        // Renewing with the activity type replaces kill count 1 with 4, without adding a second
        // entry.
        Assert.Equal(4, data.ActivityChallengeRecord.BossKillTimesList.Single().KillTimes);

        GuildCache.Instance.MyGuildDetail = new GuildDetailDisplay();
        RaidBossDispatcher.GuildRaidBossOpen(Msg(new object[] { P(new BossCreateRecord { RaidBossID = 3 }) }));
        // Only the record whose Type is Guild is added to the guild's boss list.
        RaidBossDispatcher.GuildRaidBossOpen(Msg(new object[] { P(new BossCreateRecord { RaidBossID = 3, Type = RaidBossType.Guild }) }));
        Assert.Equal(RaidBossType.Guild, GuildCache.Instance.MyGuildDetail.RaidBossList.Single().Type);
        Assert.Equal(7, heard.Count);
    }

    [Fact]
    public void InviteIsUpsertedByUniqueID()
    {
        RaidBossInvite invite = new RaidBossInvite { UniqueID = Guid.NewGuid(), InviteFromGamerName = "A" };
        RaidBossDispatcher.RaidBossReceiveInvite(Msg(new object[] { P(invite) }));
        RaidBossInvite first = LocalCache.Gamer.RaidBossData.InviteList.Single();
        invite.InviteFromGamerName = "A2";
        RaidBossDispatcher.RaidBossReceiveInvite(Msg(new object[] { P(invite) }));
        // A second invite with the same UniqueID updates the existing object instead of adding
        // another.
        Assert.Same(first, LocalCache.Gamer.RaidBossData.InviteList.Single());
        Assert.Equal("A2", first.InviteFromGamerName);
        Assert.True(NotifyManager.Instance.NotifyStates[NotifyType.RaidBossInvite]);
    }

    [Fact]
    public void CreatedBossesGoAheadOfJoinedOnesWithoutDuplicates()
    {
        Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
        List<BossCreateRecord> created = new List<BossCreateRecord> { new BossCreateRecord { BossUniqueID = a }, new BossCreateRecord { BossUniqueID = b } };
        RaidBossDispatcher.RaidBossMyCreateQuery(Msg(new object[] { P(created), P(new List<Guid> { b, c }) }));
        // B, which is in both lists, comes first, then A, then C, and each appears only once.
        Assert.Equal(new[] { b, a, c }, LocalCache.Gamer.RaidBossData.JoinOrCreateBossList);
    }

    [Fact]
    public void RaidBossEnterDecryptsTheBattlePayload()
    {
        BattleInfo battle = new BattleInfo { UniqueID = Guid.NewGuid(), Var = new BattleInfoVar { RaidBossUniqueID = Guid.NewGuid() } };
        using Aes aes = Aes.Create();
        GlobalVar.EnableEncrypt = true;
        LocalCache.EncryptKey = aes.Key;
        LocalCache.EncryptIV = aes.IV;
        // The payload is AES-CBC encrypted with the same key and IV that the client holds. The
        // ints give the boss type and the new daily join count.
        RaidBossDispatcher.RaidBossEnter(Msg(new object[] { aes.EncryptCbc(P(battle), aes.IV) }, new[] { (int)RaidBossType.Single, 3 }));
        Assert.Equal(battle.UniqueID, LocalCache.CurrentBattleID);
        Assert.Equal(3, LocalCache.Gamer.RaidBossData.DailyJoinSingleBossTimes);
        Assert.Equal(battle.Var.RaidBossUniqueID, LocalCache.Gamer.RaidBossData.JoinOrCreateBossList.Single());
    }

    [Fact]
    public void RankingMatchRepliesFillTheMatchDataAndLadder()
    {
        RankingMatchData data = LocalCache.Gamer.RankingMatchData;
        RankingMatchDispatcher.RankingMatchQuery(Msg(new object[] { P(new RankingMatchModify()), P(new List<KeyValueInt> { new KeyValueInt(), new KeyValueInt() }) }, Enumerable.Range(1, 14).ToArray(), new[] { true, false, true, true }));
        Assert.Equal(new[] { 1, 5 }, data.RewardedWinTimes);
        Assert.NotNull(data.WeakData);
        Assert.Equal(2, data.HeroList.Count);
        // The eighth int is missing from this list; it goes to ScuffleOpenTime, which is checked
        // on its own below.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 9, 10, 11, 12, 13, 14 }, new[] { data.Group, data.Score, data.TotalWin, data.TotalLose, data.DailyWin, data.WeeklyRankingPoint, data.GamerRank, data.DailyScuffleID, data.Fighting, data.FightingScuffle, data.DailyLose, data.WinStreak, data.MaxWinStreak });
        Assert.True(data.ScuffleOpenTime >= 8);

        RankingMatchDispatcher.RankingMatchReward(Msg(ints: new[] { 2, 300, 0, 0, 0, 40, 1 }));
        // The reward reply puts the Gamer itself into the ladder and updates its score to 300.
        Assert.Same(LocalCache.Gamer, RankClientCache.RankingMatchLadder.Single());
        Assert.Equal(300, data.Score);
        // The event carries the first six ints and not the seventh.
        Assert.Equal(new object[] { 2, 300, 0, 0, 0, 40 }, heard.Last().Args);
    }

    [Fact]
    public void MissingSlotsReadAsDefaults()
    {
        RankingMatchData data = LocalCache.Gamer.RankingMatchData;
        data.RewardedWinTimes.Add(3);
        RankingMatchDispatcher.RankingMatchQuery(Msg(ints: new[] { 5, 100 }));
        // Int slots that are not sent read as 0.
        Assert.Equal(new[] { 5, 100, 0 }, new[] { data.Group, data.Score, data.GamerRank });
        // With no bools, RewardedWinTimes is cleared, not left as it was; with no object slot,
        // HeroList becomes null.
        Assert.Empty(data.RewardedWinTimes);
        Assert.Null(data.HeroList);

        SocialDispatcher.SocialFriendSearch(Msg());
        // An empty reply still raises the search event, with an empty list instead of null.
        Assert.Empty((List<SocialGamer>)heard.Last().Args[0]);

        SocialHelper.GiveFriendList.Clear();
        SocialDispatcher.SocialGiftSend(Msg(new object[] { P(new List<string>()) }, bools: new[] { false }));
        Assert.Empty(SocialHelper.GiveFriendList);
    }
}
