/*
 * Owner of a list of progress entries of type T, each an IProgress, under one read-only
 * ProgressType.
 */
namespace Destiny.Game
{
    using System;
    using System.Collections.Generic;

    public interface IProgressUser<T> where T : IProgress
    {
        ProgressType ProgressType { get; }

        List<T> ProgressList { get; set; }
    }
}
