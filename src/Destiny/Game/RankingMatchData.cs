/*
 * Ranking match state for one gamer: score, group, rank, win and lose counters, streaks, fighting
 * values, scuffle fields and a hero list. RankClientCache sorts gamers on Score. RewardedWinTimes
 * starts empty, while HeroList and WeakData start null.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RankingMatchData
    {
        public List<int> RewardedWinTimes = new List<int>();

        public RankingMatchModify WeakData;

        public int Group;

        public int Score;

        public int WeeklyRankingPoint;

        public int GamerRank;

        public int DailyScuffleID;

        public int Fighting;

        public int FightingScuffle;

        public int DailyLose;

        public int WinStreak;

        public int MaxWinStreak;

        public int TotalWin;

        public int TotalLose;

        public int DailyWin;

        public float ScuffleOpenTime;

        public List<KeyValueInt> HeroList;
    }
}
