// Stand-in for the xLua runtime's ObjectTranslatorPool: the translator of each Lua state.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators) translators[L] = translator;
        }

        internal void Remove(IntPtr L)
        {
            lock (translators) translators.Remove(L);
        }

        public ObjectTranslator Find(IntPtr L)
        {
            IntPtr main = LuaDLL.Lua.S(L).MainThread.Handle;
            lock (translators) return translators.TryGetValue(main, out ObjectTranslator translator) ? translator : null;
        }
    }
}
