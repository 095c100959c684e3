/*
 * Something that holds a list of random chests.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public interface IRandomChest
    {
        List<RandomChest> RandomChestList { get; set; }
    }
}
