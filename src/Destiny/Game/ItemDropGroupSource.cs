using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ItemDropGroupSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ItemDropGroupID { get; set; }

        public string Name { get; set; }

        public List<ItemDrop> DropList { get; set; }

        public int SourceID { get { return ItemDropGroupID; } set { ItemDropGroupID = value; } }

        public string SourceName { get { return "ItemDropGroupSource"; } }

        public void Initialize()
        {
        }
    }
}
