/*
 * Holds one shared show-or-hide flag per notice type behind a single static instance.
 */
using System.Collections.Generic;

public class NotifyManager
{
    public static readonly NotifyManager Instance = new NotifyManager();

    // The red dot shown for each notice.
    public readonly Dictionary<NotifyType, bool> NotifyStates = new Dictionary<NotifyType, bool>();

    public void DispatchAction(NotifyType type, bool show)
    {
        // Indexer assignment adds or overwrites, so repeated calls never throw.
        NotifyStates[type] = show;
    }
}
