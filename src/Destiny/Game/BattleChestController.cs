/*
 * Scatters the battle's chests along the wall rows of the current battle source when a battle
 * starts, then removes itself. Start reads the chest list and map data from BattleCache and builds
 * one position per screen row. It then gives each row a random share of the chests and passes each
 * chest, with its spot, to DropItemManager.DropChest.
 */
using Destiny.Framework;
using Destiny.Net;
using DUIClient;
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    public class BattleChestController : MonoBehaviour
    {
        void Start()
        {
            if(BattleCache.GetInstance().BattleMode == 1 || BattleCache.GetInstance().isNoBattleMode)
            {
                // Destroy(this) removes only this component, not its GameObject, so no chests are
                // placed in this mode or in no-battle mode.
                Destroy(this);
                return;
            }
            List<Chest> chestList = BattleCache.GetInstance().BattleInfo.ChestList;
            int chestCount = chestList.Count;

            List<Vector3> wallPosList = new List<Vector3>();
            int wallRowCount  = 0;
            BattleSource bs = BattleCache.GetInstance().CurrentBattleSource;
            // Builds one wall position per screen row across all maps. wallRowCount ends as the
            // total row count.
            for(int i = 0, j = bs.BattleMapList.Count; i < j; i++)
            {
                //每種地圖的牆壁數量
                int wallCount = (int)bs.BattleMapList[i].MapScreenCount;
                wallRowCount += wallCount;

                Vector3 pos = Vector3.one;
                pos.x = i * 0f;
                for (int k = 0; k < wallCount; k++)
                {
                    // Rows are numbered from ScreenStart, which counts from 1; a map with
                    // ScreenStart 3 puts its first row at wallStartPosZ + 2 * WallRowSpace.
                    pos.z = MapFactory.wallStartPosZ + (bs.BattleMapList[i].ScreenStart - 1 + k) * MapFactory.WallRowSpace;
                    wallPosList.Add(pos);
                }
            }

            int chestIndex = 0;
            for(int i = 0; i < wallRowCount; i++)
            {
                if(chestIndex >= chestCount)
                {
                    break;
                }
                // Example with 5 chests and 3 rows: row 0 draws 2 and takes chests 0 and 1. Row 1
                // draws 4, but 2 + 4 > 5 caps it at 3, so chests 2 to 4 land there and the next
                // row hits the break.
                int posAmount = MathHelper.GetRandom(0, 4);
                //最後一個陣列位置時么有生成的寶箱全丟那個位置上
                if(i == wallRowCount - 1)
                {
                    posAmount = chestCount - chestIndex;
                }
                else if(chestIndex + posAmount > chestCount)
                {
                    posAmount = chestCount - chestIndex;
                }
                for(int j = 0; j < posAmount; j++)
                {
                    //一個隨機數決定左右
                    int leftOrRight = MathHelper.GetRandom(0, 1);
                    if(leftOrRight == 0)
                    {
                        leftOrRight = -1;
                    }
                    Vector3 posHorizontal = wallPosList[i];
                    // The chest is pushed sideways by FormationLeftStart plus 2 in the chosen
                    // direction from row i's position, which lines up with wallPosList because
                    // each row added exactly one entry.
                    posHorizontal.x = posHorizontal.x + (leftOrRight * BattleCache.GetInstance().FormationLeftStart + leftOrRight * 2);

                    int posVertical = MathHelper.GetRandom(0, (int)MapFactory.WallRowSpace - 6);//留點身位給掉落的道具
                    posHorizontal.z = posHorizontal.z + posVertical;

                    //把宝箱生成下來
                    DropItemManager.DropChest(posHorizontal, chestList[chestIndex]);
                    chestIndex++;
                }
            }
            Destroy(this);
        }
    }
}
