using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// The statistics panel: it shows the model it is given.
    /// </summary>
    public class StatisticMain : MonoBehaviour
    {
        public BattleStatisticModel Model;

        public void Initailize(BattleStatisticModel model)
        {
            Model = model;
        }
    }
}
