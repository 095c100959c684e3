/*
 * Tracked progress with a source ID, a list of progress objectives and a pause flag.
 */
namespace Destiny.Game
{
    using System;
    using System.Collections.Generic;

    public interface IProgress
    {
        int SourceID { get; set; }

        List<ProgressObjective> ObjectiveList { get; set; }

        bool IsPause { get; set; }
    }
}
