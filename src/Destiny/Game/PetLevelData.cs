/*
 * One level row: a level number and its list of AttributeValue entries; PetSource.LevelDataList
 * holds these.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class PetLevelData
    {
        public int Level { get; set; }

        public List<AttributeValue> AttributeTable { get; set; }
    }
}
