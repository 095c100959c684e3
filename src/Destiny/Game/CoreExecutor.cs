using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// The battle clock: each frame it runs every executable with the turn number, then counts
    /// the turn, which is the battle's SpendTurn until the battle is decided.
    /// </summary>
    public class CoreExecutor : MonoBehaviour
    {
        public static CoreExecutor Instance;

        private readonly List<IExecutable> executables = new List<IExecutable>();
        private int turn;

        void Awake()
        {
            Instance = this;
        }

        void Update()
        {
            foreach (IExecutable executable in executables.ToList())
            {
                executable.Execute(turn);
            }
            turn++;
            if (BattleRuleManager.Instance.isWin == 0)
            {
                BattleCache.GetInstance().SpendTurn = turn;
            }
        }

        public int GetTurn()
        {
            return turn;
        }

        public void AddExecutable(IExecutable executable, bool flag)
        {
            if (!executables.Contains(executable))
            {
                executables.Add(executable);
            }
        }

        public void RemoveExecutable(IExecutable executable)
        {
            executables.Remove(executable);
        }
    }
}
