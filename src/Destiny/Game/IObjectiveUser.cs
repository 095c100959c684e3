/*
 * Something with a source ID and a list of objectives.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public interface IObjectiveUser
    {
        int SourceID { get; set; }

        List<Objective> ObjectiveList { get; set; }
    }
}
