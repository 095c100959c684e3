/*
 * Static list of gamers kept in descending order of RankingMatchData.Score, rebuilt in full on
 * every renewal.
 */
using System.Collections.Generic;
using System.Linq;

namespace Destiny.Game
{
    public static class RankClientCache
    {
        // The local ranking match ladder, best score first.
        public static List<Gamer> RankingMatchLadder = new List<Gamer>();

        public static void RenewRankingMatchLadder(Gamer gamer)
        {
            RankingMatchLadder.Remove(gamer);
            RankingMatchLadder.Add(gamer);
            // OrderByDescending is stable, so gamers with equal scores keep their order and the
            // renewed gamer, added last, lands after its ties; the field then points at a new
            // list.
            RankingMatchLadder = RankingMatchLadder.OrderByDescending(g => g.RankingMatchData.Score).ToList();
        }
    }
}
