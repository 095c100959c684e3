/*
 * Config row naming a drop group by ItemDropGroupID and holding its ItemDrop entries. DropList is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ItemDropGroupSource
    {
        public int SourceVersion { get; set; }

        public int ItemDropGroupID { get; set; }

        public string Name { get; set; }

        public List<ItemDrop> DropList { get; set; }
    }
}
