/*
 * Applies raid boss server replies to the client's local caches and then passes each reply on to
 * its listeners. Every handler reads its payload by fixed slot position from the message: Obj byte
 * arrays, which are deserialized, plus Int, Bool, Dat and Str values. Most handlers write into
 * LocalCache.Gamer.RaidBossData, and a few write into GuildCache or ChatCache. They then call
 * MessageHelper.NotifyAll with either null or a GameEvent whose arguments listeners read by
 * position. The cache is written before NotifyAll, so listeners see the updated state. Three
 * handlers return early on a missing record and notify no one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Destiny.Framework;
using Destiny.Game;

public static class RaidBossDispatcher
{
	public static void RaidBossMyCreateQuery(Message msg)
	{
		// Obj slot 0 holds the bosses this player created and slot 1 holds the IDs of bosses the
		// player joined.
		List<BossCreateRecord> createdBossList = SerializationHelper.Deserialize<List<BossCreateRecord>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		List<Guid> joinedBossIDs = SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj, 1));
		// Clear empties the old list object before the reference is replaced, so any code still
		// holding that old list sees it empty.
		LocalCache.Gamer.RaidBossData.ListMyCreatedBossList.Clear();
		LocalCache.Gamer.RaidBossData.ListMyCreatedBossList = createdBossList;
		List<Guid> joinOrCreateBossIDs = new List<Guid>();
		LocalCache.Gamer.RaidBossData.JoinOrCreateBossList.Clear();
		// Created boss IDs go first, in reverse of their received order, followed by the joined
		// IDs. Distinct keeps the first occurrence, so a boss that is both created and joined
		// stays in its created position. For example, created [A,B] and joined [B,C] give
		// [B,A,B,C], which becomes [B,A,C].
		joinOrCreateBossIDs.AddRange((from b in createdBossList
		select b.BossUniqueID).Reverse());
		joinOrCreateBossIDs.AddRange(joinedBossIDs);
		LocalCache.Gamer.RaidBossData.JoinOrCreateBossList = joinOrCreateBossIDs.Distinct().ToList<Guid>();
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossQuery(Message msg)
	{
		RaidBossDisplay raidBossDisplay = SerializationHelper.Deserialize<RaidBossDisplay>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// Bool slot 0 marks a boss the player has just created. Only in that case is it recorded
		// as the player's own boss and renewed in JoinOrCreateBossList.
		bool isNewlyCreated = CollectionHelper.Get<bool>(msg.Bool, 0);
		if (isNewlyCreated)
		{
			LocalCache.Gamer.RaidBossData.ListMyCreatedBossList.Add(new BossCreateRecord
			{
				BossUniqueID = raidBossDisplay.UniqueID,
				Type = raidBossDisplay.Type,
				ExpiredTime = raidBossDisplay.ExpiredTime,
				RaidBossID = raidBossDisplay.RaidBossID
			});
			CollectionHelper.Renew<Guid>(LocalCache.Gamer.RaidBossData.JoinOrCreateBossList, raidBossDisplay.UniqueID);
		}
		// The local variable is replaced by what RenewRaidBossDisplay returns, so the event
		// carries that object rather than necessarily the freshly deserialized one.
		raidBossDisplay = RaidBossHelper.RenewRaidBossDisplay(LocalCache.Gamer.RaidBossData.ListCurrentRaidBoss, raidBossDisplay);
		GameEvent gameEvent = new GameEvent();
		// Listeners read the display first and the newly created flag second.
		gameEvent.addArgs(raidBossDisplay);
		gameEvent.addArgs(isNewlyCreated);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossReceiveInvite(Message msg)
	{
		RaidBossInvite invite = SerializationHelper.Deserialize<RaidBossInvite>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// Invites are matched by UniqueID. An existing invite is updated in place, so references
		// to it elsewhere see the new values. Fields other than the six copied below keep their
		// old values.
		RaidBossInvite raidBossInvite = LocalCache.Gamer.RaidBossData.InviteList.Find((RaidBossInvite t) => t.UniqueID == invite.UniqueID);
		if (raidBossInvite != null)
		{
			raidBossInvite.RaidBossID = invite.RaidBossID;
			raidBossInvite.InviteFromGamerName = invite.InviteFromGamerName;
			raidBossInvite.ExpiredTime = invite.ExpiredTime;
			raidBossInvite.InviteFromGamerLevel = invite.InviteFromGamerLevel;
			raidBossInvite.InviteFromGamerAvatar = invite.InviteFromGamerAvatar;
			raidBossInvite.InviteFromGamerAvatarAura = invite.InviteFromGamerAvatarAura;
		}
		else
		{
			LocalCache.Gamer.RaidBossData.InviteList.Add(invite);
		}
		GameEvent gameEvent = new GameEvent();
		// The event carries the incoming invite, not the cached instance it may have been copied
		// into.
		gameEvent.addArgs(invite);
		Logger.Log(new object[]
		{
			"收到" + invite.InviteFromGamerName + "的RaidBoss邀请。"
		});
		MessageHelper.NotifyAll(msg, gameEvent);
		// The invite notification flag is raised only after listeners have handled the message.
		NotifyManager.Instance.DispatchAction(NotifyType.RaidBossInvite, true);
	}

	public static void RaidBossGlobalInvite(Message msg)
	{
		RaidBossInvite obj = SerializationHelper.Deserialize<RaidBossInvite>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// Global invites are kept in the chat cache, not in the player's raid boss data.
		CollectionHelper.Renew<RaidBossInvite>(ChatCache.Instance.GlobalRaidBossInviteList, obj);
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(obj);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossInviteMeQuery(Message msg)
	{
		List<RaidBossInvite> list = SerializationHelper.Deserialize<List<RaidBossInvite>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// This handler uses the same clear-then-replace pattern as the created-boss list. The
		// event carries the very list that is now cached.
		LocalCache.Gamer.RaidBossData.InviteList.Clear();
		LocalCache.Gamer.RaidBossData.InviteList = list;
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(list);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossSimpleDisplayQuery(Message msg)
	{
		List<RaidBossSimpleDisplay> list = SerializationHelper.Deserialize<List<RaidBossSimpleDisplay>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// Unlike the invite list, this keeps the existing list object and refills it, so
		// references to ListSimpleBossDisplay stay current.
		LocalCache.Gamer.RaidBossData.ListSimpleBossDisplay.Clear();
		LocalCache.Gamer.RaidBossData.ListSimpleBossDisplay.AddRange(list);
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(list);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossSingleStart(Message msg)
	{
		// Nothing is cached here. The battle variables are only forwarded.
		BattleInfoVar battleInfoVar = SerializationHelper.Deserialize<BattleInfoVar>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(battleInfoVar);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossEnter(Message msg)
	{
		// Int slot 0 is the boss type and slot 1 is the player's daily join count for that type.
		RaidBossType raidBossType = (RaidBossType)CollectionHelper.Get<int>(msg.Int, 0);
		int dailyJoinTimes = CollectionHelper.Get<int>(msg.Int, 1);
		byte[] payload = CollectionHelper.Get<byte[]>(msg.Obj, 0);
		// The payload is AES-decrypted with the cached key and IV only when
		// GlobalVar.EnableEncrypt is set. Otherwise the raw bytes are deserialized.
		byte[] battleInfoBytes = (!GlobalVar.EnableEncrypt) ? payload : EncryptHelper.AESDecrypt(payload, LocalCache.EncryptKey, LocalCache.EncryptIV);
		BattleInfo battleInfo = SerializationHelper.Deserialize<BattleInfo>(battleInfoBytes);
		if (raidBossType == RaidBossType.Single)
		{
			LocalCache.Gamer.RaidBossData.DailyJoinSingleBossTimes = dailyJoinTimes;
			Guid raidBossUniqueID = battleInfo.Var.RaidBossUniqueID;
			// Only single bosses are added to JoinOrCreateBossList, and only once. Unlike the
			// renew at creation, Add appends the ID at the end.
			if (LocalCache.Gamer.RaidBossData.JoinOrCreateBossList.IndexOf(raidBossUniqueID) == -1)
			{
				LocalCache.Gamer.RaidBossData.JoinOrCreateBossList.Add(raidBossUniqueID);
			}
		}
		else if (raidBossType == RaidBossType.Guild)
		{
			LocalCache.Gamer.RaidBossData.DailyJoinGuildBossTimes = dailyJoinTimes;
		}
		else if (raidBossType == RaidBossType.Activity)
		{
			LocalCache.Gamer.RaidBossData.DailyJoinActivityBossTimes = dailyJoinTimes;
		}
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(battleInfo);
		// The current battle ID is set before listeners run, so they can rely on it.
		LocalCache.CurrentBattleID = battleInfo.UniqueID;
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossBattleFinish(Message msg)
	{
		RaidBossDisplay bossDisplay = SerializationHelper.Deserialize<RaidBossDisplay>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// The return value is discarded here, so the event carries the deserialized display.
		RaidBossHelper.RenewRaidBossDisplay(LocalCache.Gamer.RaidBossData.ListCurrentRaidBoss, bossDisplay);
		// Every pending friend invite entry tied to this boss is dropped once a battle on it
		// finishes.
		LocalCache.Gamer.RaidBossData.InvitePlayerList.RemoveAll((RaidBossInvite_UI t) => t.BossUniqueID == bossDisplay.UniqueID);
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(bossDisplay);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossActivityQuery(Message msg)
	{
		// The whole activity object is replaced. No event arguments are sent.
		LocalCache.Gamer.RaidBossData.ActivityRadiBoss = SerializationHelper.Deserialize<RaidBossActivity>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossActivityBossQuery(Message msg)
	{
		RaidBossDisplay raidBossDisplay = SerializationHelper.Deserialize<RaidBossDisplay>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// Int slot 0 is the challenge ladder. The event gets the raw value, while the cached
		// display stores it plus one. For example, 0 from the server becomes 1.
		int challengeLadder = CollectionHelper.Get<int>(msg.Int, 0);
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(raidBossDisplay);
		gameEvent.addArgs(challengeLadder);
		raidBossDisplay.CurrentRaidBossChallengeLadder = challengeLadder + 1;
		RaidBossHelper.RenewRaidBossDisplay(LocalCache.Gamer.RaidBossData.ListCurrentRaidBoss, raidBossDisplay);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossInviteFriendSuccess(Message msg)
	{
		Guid bossUniqueID = SerializationHelper.Deserialize<Guid>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		Guid friendID = SerializationHelper.Deserialize<Guid>(CollectionHelper.Get<byte[]>(msg.Obj, 1));
		DateTime nextInviteTime = CollectionHelper.Get<DateTime>(msg.Dat, 0);
		// Entries are keyed by friend only, so inviting the same friend to another boss overwrites
		// BossUniqueID and NextInviteTime instead of adding a row.
		RaidBossInvite_UI raidBossInvite_UI = LocalCache.Gamer.RaidBossData.InvitePlayerList.Find((RaidBossInvite_UI t) => t.GamerID == friendID);
		if (raidBossInvite_UI == null)
		{
			raidBossInvite_UI = new RaidBossInvite_UI
			{
				GamerID = friendID,
				BossUniqueID = bossUniqueID,
				NextInviteTime = nextInviteTime
			};
			LocalCache.Gamer.RaidBossData.InvitePlayerList.Add(raidBossInvite_UI);
		}
		else
		{
			raidBossInvite_UI.BossUniqueID = bossUniqueID;
			raidBossInvite_UI.NextInviteTime = nextInviteTime;
		}
		GameEvent gameEvent = new GameEvent();
		// Listeners read the friend ID first and the invite entry second.
		gameEvent.addArgs(friendID);
		gameEvent.addArgs(raidBossInvite_UI);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossInviteGlobalSuccess(Message msg)
	{
		Guid obj = SerializationHelper.Deserialize<Guid>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		DateTime nextGlobalInviteTime = CollectionHelper.Get<DateTime>(msg.Dat, 0);
		// A localized transient message is shown by key before the next allowed global invite time
		// is cached.
		UIManager.ShowTransMessage("Msg_QFYQBSXX", false);
		LocalCache.Gamer.RaidBossData.NextGlobalInviteTime = nextGlobalInviteTime;
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossMyDataQuery(Message msg)
	{
		// Int slots and Obj slots both run in the order single, activity, guild. The assignments
		// below use a different order, so match them by name.
		int singleJoinTimes = CollectionHelper.Get<int>(msg.Int, 0);
		int activityJoinTimes = CollectionHelper.Get<int>(msg.Int, 1);
		int guildJoinTimes = CollectionHelper.Get<int>(msg.Int, 2);
		GamerRaidBossChallengeRecord singleRecord = SerializationHelper.Deserialize<GamerRaidBossChallengeRecord>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		GamerRaidBossChallengeRecord activityRecord = SerializationHelper.Deserialize<GamerRaidBossChallengeRecord>(CollectionHelper.Get<byte[]>(msg.Obj, 1));
		GamerRaidBossChallengeRecord guildRecord = SerializationHelper.Deserialize<GamerRaidBossChallengeRecord>(CollectionHelper.Get<byte[]>(msg.Obj, 2));
		LocalCache.Gamer.RaidBossData.DailyJoinSingleBossTimes = singleJoinTimes;
		LocalCache.Gamer.RaidBossData.DailyJoinGuildBossTimes = guildJoinTimes;
		LocalCache.Gamer.RaidBossData.DailyJoinActivityBossTimes = activityJoinTimes;
		LocalCache.Gamer.RaidBossData.SingleChallengeRecord = singleRecord;
		LocalCache.Gamer.RaidBossData.ActivityChallengeRecord = activityRecord;
		LocalCache.Gamer.RaidBossData.GuildChallengeRecord = guildRecord;
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossOpenSuccess(Message msg)
	{
		// No payload is read. The reply is only relayed.
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossActivityShopQuery(Message msg)
	{
		// Both values are stored even when null, and the log line records whether the shop came
		// back null.
		RaidBossShop raidBossShop = SerializationHelper.Deserialize<RaidBossShop>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		List<RaidBossShopBuyHistory> raidShopHistoryList = SerializationHelper.Deserialize<List<RaidBossShopBuyHistory>>(CollectionHelper.Get<byte[]>(msg.Obj, 1));
		LocalCache.Gamer.RaidBossData.CurrentRaidShop = raidBossShop;
		LocalCache.Gamer.RaidBossData.RaidShopHistoryList = raidShopHistoryList;
		Logger.Log(new object[]
		{
			"[查询RaidBoss商店已返回，商店？" + (raidBossShop == null) + "]"
		});
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossShopBuyItem(Message msg)
	{
		// All five ints are passed to listeners in slot order. Only slot 3 is cached, as
		// RaidBossScore.
		int num = CollectionHelper.Get<int>(msg.Int, 0);
		int num2 = CollectionHelper.Get<int>(msg.Int, 1);
		int num3 = CollectionHelper.Get<int>(msg.Int, 2);
		int num4 = CollectionHelper.Get<int>(msg.Int, 3);
		int num5 = CollectionHelper.Get<int>(msg.Int, 4);
		RaidBossShopBuyHistory raidShopHistory = SerializationHelper.Deserialize<RaidBossShopBuyHistory>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// The purchase record is merged into the cached shop history before the score is updated.
		RaidBossHelper.RenewRaidShopHistoryList(LocalCache.Gamer.RaidBossData, raidShopHistory);
		LocalCache.Gamer.RaidBossData.RaidBossScore = num4;
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(num);
		gameEvent.addArgs(num2);
		gameEvent.addArgs(num3);
		gameEvent.addArgs(num4);
		gameEvent.addArgs(num5);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossCoinQuery(Message msg)
	{
		// Int slot 0 is the score, Int slot 1 is the ladder, and Dat slot 0 is the next clear
		// time.
		int raidBossScore = CollectionHelper.Get<int>(msg.Int, 0);
		DateTime raidBossNextClearTime = CollectionHelper.Get<DateTime>(msg.Dat, 0);
		int scoreLadder = CollectionHelper.Get<int>(msg.Int, 1);
		LocalCache.Gamer.RaidBossData.RaidBossScore = raidBossScore;
		LocalCache.Gamer.RaidBossData.RaidBossNextClearTime = raidBossNextClearTime;
		// The ladder is stored one higher than received, so 4 from the server is cached as 5.
		LocalCache.Gamer.RaidBossData.RaidBossScoreLadder = scoreLadder + 1;
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RaidBossBattleRewardQuery(Message msg)
	{
		// The reward list and the string are forwarded unchanged. Nothing is cached.
		List<ItemReward> list = SerializationHelper.Deserialize<List<ItemReward>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		string text = CollectionHelper.Get<string>(msg.Str, 0);
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(list);
		gameEvent.addArgs(text);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void GuildRaidBossOpen(Message msg)
	{
		BossCreateRecord bossCreateRecord = SerializationHelper.Deserialize<BossCreateRecord>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// A null record ends the handler without notifying listeners.
		if (bossCreateRecord == null)
		{
			return;
		}
		GuildDetailDisplay myGuildDetail = GuildCache.Instance.MyGuildDetail;
		if (myGuildDetail != null)
		{
			// Records are matched by RaidBossID, and a match is replaced whole. Listeners are
			// still notified when there is no guild detail.
			int index = myGuildDetail.RaidBossList.FindIndex((BossCreateRecord t) => t.RaidBossID == bossCreateRecord.RaidBossID);
			if (index > -1)
			{
				myGuildDetail.RaidBossList[index] = bossCreateRecord;
			}
			else
			{
				myGuildDetail.RaidBossList.Add(bossCreateRecord);
			}
		}
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(bossCreateRecord);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossGuildOpenRequireQuery(Message msg)
	{
		// These are three parallel lists read by position, and ids drives the loop. Entry i takes
		// its open requirement and level from index i of the other two lists.
		List<int> ids = SerializationHelper.Deserialize<List<int>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		List<int> openRequireValues = SerializationHelper.Deserialize<List<int>>(CollectionHelper.Get<byte[]>(msg.Obj, 1));
		List<int> requireLevels = SerializationHelper.Deserialize<List<int>>(CollectionHelper.Get<byte[]>(msg.Obj, 2));
		GuildDetailDisplay myGuildDetail = GuildCache.Instance.MyGuildDetail;
		if (myGuildDetail != null)
		{
			GuildRaidBossRequireData guildRaidBossRequireData = null;
			for (int i = 0; i < ids.Count; i++)
			{
				int id = ids[i];
				// An existing entry with the same ID is updated in place. Otherwise a new entry is
				// appended first and then filled.
				guildRaidBossRequireData = myGuildDetail.RaidBossRequireDataList.Find((GuildRaidBossRequireData t) => t.ID == id);
				if (guildRaidBossRequireData == null)
				{
					guildRaidBossRequireData = new GuildRaidBossRequireData();
					myGuildDetail.RaidBossRequireDataList.Add(guildRaidBossRequireData);
				}
				guildRaidBossRequireData.ID = id;
				guildRaidBossRequireData.OpenRequireValue = CollectionHelper.Get<int>(openRequireValues, i);
				guildRaidBossRequireData.RequireLevel = CollectionHelper.Get<int>(requireLevels, i);
			}
		}
		// An empty GameEvent is sent here rather than null.
		MessageHelper.NotifyAll(msg, new GameEvent());
	}

	public static void RaidBossKillRecordRenew(Message msg)
	{
		RaidBossType raidBossType = (RaidBossType)CollectionHelper.Get<int>(msg.Int, 0);
		RaidBossKillRecord bossKillRecord = SerializationHelper.Deserialize<RaidBossKillRecord>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		// The record is picked by boss type. A null record returns without notifying listeners.
		GamerRaidBossChallengeRecord raidBossChallengeRecord = RaidBossHelper.GetRaidBossChallengeRecord(LocalCache.Gamer, raidBossType);
		if (raidBossChallengeRecord == null)
		{
			return;
		}
		// Kill records are matched by RaidBossID. For an existing record only KillTimes is copied,
		// while a new boss is appended as the deserialized object.
		RaidBossKillRecord raidBossKillRecord = raidBossChallengeRecord.BossKillTimesList.Find((RaidBossKillRecord k) => k.RaidBossID == bossKillRecord.RaidBossID);
		if (raidBossKillRecord == null)
		{
			raidBossChallengeRecord.BossKillTimesList.Add(bossKillRecord);
		}
		else
		{
			raidBossKillRecord.KillTimes = bossKillRecord.KillTimes;
		}
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(raidBossType);
		gameEvent.addArgs(bossKillRecord);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RaidBossChallengeResultRenew(Message msg)
	{
		RaidBossChallengeResult raidBossChallengeResult = SerializationHelper.Deserialize<RaidBossChallengeResult>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
		RaidBossType type = (RaidBossType)CollectionHelper.Get<int>(msg.Int, 0);
		// Int slot 0 selects which challenge record receives the result. A null record returns
		// without notifying listeners.
		GamerRaidBossChallengeRecord raidBossChallengeRecord = RaidBossHelper.GetRaidBossChallengeRecord(LocalCache.Gamer, type);
		if (raidBossChallengeRecord == null)
		{
			return;
		}
		// The result is recorded into RecordList, with GlobalVar.RaidBossChallengeRecordNum passed
		// as the cap.
		LinqHelper.Record<RaidBossChallengeResult>(raidBossChallengeRecord.RecordList, raidBossChallengeResult, GlobalVar.RaidBossChallengeRecordNum, false);
		MessageHelper.NotifyAll(msg, null);
	}
}
