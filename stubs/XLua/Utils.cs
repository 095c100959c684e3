// Stand-in for the xLua runtime's Utils: builds the Lua tables of a wrapped type.
using System;
using KeraLua;

namespace XLua
{
    public static class Utils
    {
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;

        private static void PushTable(KeraLua.Lua s, int count)
        {
            if (count == 0) s.PushNil();
            else s.CreateTable(0, count);
        }

        // Calls the init script's helper with the four tables on top, then pops them.
        private static void Finish(IntPtr L, string helper, string name)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.GetField(LuaRegistry.Index, helper);
            for (int i = 0; i < 4; i++) s.PushCopy(-5);
            if (name != null) s.PushString(name);
            s.Call(name != null ? 5 : 4, 0);
            s.Pop(4);
        }

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            translator.GetTypeMetatable(L, type);
            PushTable(s, method_count);
            PushTable(s, getter_count);
            PushTable(s, setter_count);
        }

        /// <summary>
        /// This stub ignores the indexer, base type and array indexer arguments; xLua uses them to
        /// build the type's __index and __newindex.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer, LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            Finish(L, "xlua_obj_meta", null);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            idx = s.AbsIndex(idx);
            s.PushString(name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, func);
            s.RawSet(idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            idx = s.AbsIndex(idx);
            s.PushString(name);
            translator.PushAny(L, obj);
            s.RawSet(idx);
        }

        /// <summary>
        /// xLua also stores the type itself under UnderlyingSystemType in the class table; this
        /// stub does not.
        /// </summary>
        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.CreateTable(0, class_field_count);
            s.CreateTable(0, 1);
            if (creator != null)
            {
                s.PushString("__call");
                ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, creator);
                s.RawSet(-3);
            }
            PushTable(s, static_getter_count);
            PushTable(s, static_setter_count);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            Finish(L, "xlua_cls_meta", type.FullName);
        }
    }
}
