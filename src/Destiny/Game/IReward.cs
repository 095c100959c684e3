/*
 * A reward with an ID, a list of game values and a list of items.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public interface IReward
    {
        int RewardID { get; set; }

        List<GameValue> RewardValueList { get; set; }

        List<Item> RewardItemList { get; set; }
    }
}
