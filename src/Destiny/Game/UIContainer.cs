/*
 * A Unity component that exposes UI roots, containers and panels through a static Instance.
 */
using UnityEngine;

namespace Destiny.Game
{
    public class UIContainer : MonoBehaviour
    {
        public static UIContainer Instance;

        public GameObject UIRoot;
        public Transform UIQuestContainer;
        public UITable UIQuestTable;
        public Transform TransInfoContainer;
        public Transform DestinyUseFriend;
        public Transform DestinyUseEnemy;
        public Transform TransTalkPanelUI;
        public StatisticMain StatisticMain;

        void Awake()
        {
            // The last object to run Awake becomes Instance; it is null before any has awoken and
            // is not reset on destroy.
            Instance = this;
        }
    }
}
