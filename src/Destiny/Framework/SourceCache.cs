using System.Collections.Generic;

namespace Destiny.Framework
{
    /// <summary>
    /// A static store of data records for each record type, since every closed generic type gets
    /// its own fields. Load replaces both the list and the ID index and calls Initialize on each
    /// item, and lookups read the most recent load.
    /// </summary>
    public static class SourceCache<T> where T : class, ISource
    {
        private static List<T> sourceList = new List<T>();

        private static Dictionary<int, T> sourceTable = new Dictionary<int, T>();

        public static void Load(List<T> list)
        {
            // The list passed in is kept as is, not copied, so later changes to it show through
            // GetSourceList.
            sourceList = list;
            sourceTable = new Dictionary<int, T>();
            foreach (T source in list)
            {
                source.Initialize();
                // When two items share a SourceID, the later one wins in the index, while the list
                // keeps both.
                sourceTable[source.SourceID] = source;
            }
        }

        public static T GetSource(int id)
        {
            T source;
            // An unknown ID returns null.
            sourceTable.TryGetValue(id, out source);
            return source;
        }

        public static IEnumerable<T> GetSourceList()
        {
            return sourceList;
        }
    }
}
