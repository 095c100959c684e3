using System.Collections.Generic;

namespace Destiny.Framework
{
    public static class SourceCache<T> where T : class
    {
        private static readonly Dictionary<int, T> sources = new Dictionary<int, T>();

        public static T GetSource(int id)
        {
            T source;
            sources.TryGetValue(id, out source);
            return source;
        }

        public static void SetSource(int id, T source)
        {
            sources[id] = source;
        }
    }
}
