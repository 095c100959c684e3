/*
 * Handles ranking-match server messages. Each handler reads values by index from the message's
 * Int, Bool and Obj lists, writes them into LocalCache.Gamer.RankingMatchData, and then calls
 * MessageHelper.NotifyAll with the message and, for the query and reward handlers, a GameEvent
 * holding some of those values. Index positions are fixed per handler, so sender and reader must
 * agree on every slot. The waiting and cancelled handlers change no cached state and only pass the
 * notification on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Destiny.Framework;
using Destiny.Game;

public static class RankingMatchDispatcher
{
	public static void RankingMatchQuery(Message msg)
	{
		int group = CollectionHelper.Get<int>(msg.Int, 0);
		int score = CollectionHelper.Get<int>(msg.Int, 1);
		int totalWinTimes = CollectionHelper.Get<int>(msg.Int, 2);
		int totalLoseTimes = CollectionHelper.Get<int>(msg.Int, 3);
		int dailyWinTimes = CollectionHelper.Get<int>(msg.Int, 4);
		int weeklyRankPoint = CollectionHelper.Get<int>(msg.Int, 5);
		int gamerRank = CollectionHelper.Get<int>(msg.Int, 6);
		int scuffleOpenDelay = CollectionHelper.Get<int>(msg.Int, 7);
		int dailyScuffleID = CollectionHelper.Get<int>(msg.Int, 8);
		int fighting = CollectionHelper.Get<int>(msg.Int, 9);
		int fightingScuffle = CollectionHelper.Get<int>(msg.Int, 10);
		int dailyLose = CollectionHelper.Get<int>(msg.Int, 11);
		int winStreak = CollectionHelper.Get<int>(msg.Int, 12);
		int maxWinStreak = CollectionHelper.Get<int>(msg.Int, 13);
		// Bool slot 3 decides the Obj layout below; slots 0 to 2 are the reward flags read further
		// down.
		bool hasModifyData = CollectionHelper.Get<bool>(msg.Bool, 3);
		// With modify data, Obj holds it at index 0 and the hero list at index 1; without it, the
		// hero list moves to index 0, so a false flag reads heroes from Obj[0].
		byte[] modifyBytes = (!hasModifyData) ? null : CollectionHelper.Get<byte[]>(msg.Obj, 0);
		byte[] heroListBytes = CollectionHelper.Get<byte[]>(msg.Obj, (!hasModifyData) ? 0 : 1);
		// When heroListBytes is null, HeroList is later set to null, replacing any earlier list
		// rather than keeping it.
		List<KeyValueInt> heroList = (heroListBytes == null) ? null : SerializationHelper.Deserialize<List<KeyValueInt>>(heroListBytes);
		// Cleared, then rebuilt from the three flags, so the set reflects only this message: flags
		// true, false, true give {1, 5}.
		LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Clear();
		if (CollectionHelper.Get<bool>(msg.Bool, 0))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(1);
		}
		if (CollectionHelper.Get<bool>(msg.Bool, 1))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(3);
		}
		if (CollectionHelper.Get<bool>(msg.Bool, 2))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(5);
		}
		// WeakData is replaced only when modify data arrived; otherwise the earlier value stays.
		if (modifyBytes != null)
		{
			LocalCache.Gamer.RankingMatchData.WeakData = SerializationHelper.Deserialize<RankingMatchModify>(modifyBytes);
		}
		LocalCache.Gamer.RankingMatchData.Group = group;
		LocalCache.Gamer.RankingMatchData.Score = score;
		LocalCache.Gamer.RankingMatchData.WeeklyRankingPoint = weeklyRankPoint;
		LocalCache.Gamer.RankingMatchData.GamerRank = gamerRank;
		// Stores a point in time on Unity's realtimeSinceStartup clock in seconds: a delay of 30
		// received at 100 seconds stores 130.
		LocalCache.Gamer.RankingMatchData.ScuffleOpenTime = scuffleOpenDelay + UnityEngine.Time.realtimeSinceStartup;
		LocalCache.Gamer.RankingMatchData.DailyScuffleID = dailyScuffleID;
		LocalCache.Gamer.RankingMatchData.Fighting = fighting;
		LocalCache.Gamer.RankingMatchData.FightingScuffle = fightingScuffle;
		LocalCache.Gamer.RankingMatchData.HeroList = heroList;
		LocalCache.Gamer.RankingMatchData.DailyLose = dailyLose;
		LocalCache.Gamer.RankingMatchData.WinStreak = winStreak;
		LocalCache.Gamer.RankingMatchData.MaxWinStreak = maxWinStreak;
		LocalCache.Gamer.RankingMatchData.TotalWin = totalWinTimes;
		LocalCache.Gamer.RankingMatchData.TotalLose = totalLoseTimes;
		LocalCache.Gamer.RankingMatchData.DailyWin = dailyWinTimes;
		// Only the first six values go into the event, and the addArgs order sets their positions:
		// group first, weekly rank points sixth.
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(group);
		gameEvent.addArgs(score);
		gameEvent.addArgs(totalWinTimes);
		gameEvent.addArgs(totalLoseTimes);
		gameEvent.addArgs(dailyWinTimes);
		gameEvent.addArgs(weeklyRankPoint);
		// Runs after every cache field is written, so listeners reading RankingMatchData see the
		// new values.
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RankingMatchWaiting(Message msg)
	{
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RankingMatchFightingChange(Message msg)
	{
		// Only the two fighting values change; every other ranking field keeps its cached value.
		int fighting = CollectionHelper.Get<int>(msg.Int, 0);
		int fightingScuffle = CollectionHelper.Get<int>(msg.Int, 1);
		LocalCache.Gamer.RankingMatchData.Fighting = fighting;
		LocalCache.Gamer.RankingMatchData.FightingScuffle = fightingScuffle;
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RankingMatchCancelled(Message msg)
	{
		MessageHelper.NotifyAll(msg, null);
	}

	public static void RankingMatchReward(Message msg)
	{
		int group = CollectionHelper.Get<int>(msg.Int, 0);
		int score = CollectionHelper.Get<int>(msg.Int, 1);
		int winUpgrade = CollectionHelper.Get<int>(msg.Int, 2);
		int loseUpgrade = CollectionHelper.Get<int>(msg.Int, 3);
		int difference = CollectionHelper.Get<int>(msg.Int, 4);
		int weeklyRankingPoint = CollectionHelper.Get<int>(msg.Int, 5);
		int dailyLose = CollectionHelper.Get<int>(msg.Int, 6);
		// Unlike the query, only group, score, weekly points and daily losses are updated; win,
		// loss and streak counters keep their cached values.
		LocalCache.Gamer.RankingMatchData.Group = group;
		LocalCache.Gamer.RankingMatchData.Score = score;
		LocalCache.Gamer.RankingMatchData.WeeklyRankingPoint = weeklyRankingPoint;
		LocalCache.Gamer.RankingMatchData.DailyLose = dailyLose;
		// Called after the fields are stored, so the gamer it receives already holds the new
		// values.
		RankClientCache.RenewRankingMatchLadder(LocalCache.Gamer);
		// winUpgrade, loseUpgrade and difference are never cached; they reach listeners only
		// through this event, at zero-based positions 2 to 4, while dailyLose is left out of it.
		GameEvent gameEvent = new GameEvent();
		gameEvent.addArgs(group);
		gameEvent.addArgs(score);
		gameEvent.addArgs(winUpgrade);
		gameEvent.addArgs(loseUpgrade);
		gameEvent.addArgs(difference);
		gameEvent.addArgs(weeklyRankingPoint);
		MessageHelper.NotifyAll(msg, gameEvent);
	}

	public static void RankingMatchDailyReward(Message msg)
	{
		// Uses the same flag-to-value mapping as RankingMatchQuery, rebuilt from scratch, so a
		// message with all three flags false leaves the set empty.
		LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Clear();
		if (CollectionHelper.Get<bool>(msg.Bool, 0))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(1);
		}
		if (CollectionHelper.Get<bool>(msg.Bool, 1))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(3);
		}
		if (CollectionHelper.Get<bool>(msg.Bool, 2))
		{
			LocalCache.Gamer.RankingMatchData.RewardedWinTimes.Add(5);
		}
		MessageHelper.NotifyAll(msg, null);
	}
}
