/*
 * A singleton created on first use that holds battle state: the cached gamer ID, the last
 * campaign, battle type, mode and flags, the battle info and the lists of halo statuses and mobs.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleCache
    {
        private static BattleCache instance;

        /// <summary>
        /// The first call creates the instance, and later calls return that same object.
        /// </summary>
        public static BattleCache GetInstance()
        {
            if (instance == null)
            {
                instance = new BattleCache();
            }
            return instance;
        }

        /// <summary>
        /// BattleFinalAbilityUI reads this when the final-ability button is clicked.
        /// </summary>
        public string CacheGamerID;

        public int LastCampaignID;

        public BattleType PreBattleType;

        public TownSource TownInfo;

        public bool CreateTeamBefore;

        public bool CreateTeamAfter;

        public int ChooseDialogueIndex;

        public bool IsAuto;

        public bool IsLeaving;

        public bool isNoBattleMode;

        public int BattleMode;

        public float SpendTurn;

        public float FormationLeftStart;

        /// <summary>
        /// Starts as an empty BattleInfo rather than null.
        /// </summary>
        public BattleInfo BattleInfo = new BattleInfo();

        public BattleSource CurrentBattleSource;

        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public List<BattleStatus> HaloStatusList = new List<BattleStatus>();

        public List<MobController> ListDragLineDefendDestiny = new List<MobController>();
    }
}
