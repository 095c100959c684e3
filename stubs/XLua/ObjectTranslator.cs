// Stand-in for the xLua runtime's ObjectTranslator: moves C# values to and from the Lua stack.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace XLua
{
    public class ObjectTranslator
    {
        private readonly LuaEnv luaEnv;
        private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        private readonly Dictionary<object, int> handles = new Dictionary<object, int>(new IdentityComparer());
        private readonly Dictionary<Type, Action<IntPtr>> delayWraps = new Dictionary<Type, Action<IntPtr>>();
        private readonly List<LuaFunction> keep = new List<LuaFunction>();
        private readonly LuaFunction gc;
        private int nextHandle = 1;
        internal bool disposed;

        public ObjectTranslator(LuaEnv luaenv)
        {
            luaEnv = luaenv;
            gc = Collect;
        }

        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            delayWraps[type] = loader;
        }

        internal bool TryDelayWrapLoader(IntPtr L, string typeName)
        {
            foreach (KeyValuePair<Type, Action<IntPtr>> pair in delayWraps)
            {
                if (pair.Key.FullName != typeName) continue;
                delayWraps.Remove(pair.Key);
                pair.Value(L);
                return true;
            }
            return false;
        }

        internal LuaFunction Keep(LuaDLL.lua_CSFunction f)
        {
            LuaFunction fn = l =>
            {
                try { return f(l); }
                catch (Exception e) { return LuaDLL.Lua.luaL_error(l, "c# exception:" + e); }
            };
            keep.Add(fn);
            return fn;
        }

        internal void PushCSFunction(IntPtr L, LuaDLL.lua_CSFunction f)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.GetField(LuaRegistry.Index, "xlua_wrap");
            s.PushCFunction(Keep(f));
            s.Call(1, 1);
        }

        internal void GetTypeMetatable(IntPtr L, Type type)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            if (!s.NewMetaTable(type.FullName)) return;
            s.PushString("__gc");
            s.PushCFunction(gc);
            s.RawSet(-3);
            TryDelayWrapLoader(L, type.FullName);
        }

        private int Collect(IntPtr L)
        {
            if (disposed) return 0;
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            int handle = Marshal.ReadInt32(s.ToUserData(1));
            s.GetField(LuaRegistry.Index, "xlua_cache");
            s.RawGetInteger(-1, handle);
            bool pushedAgain = !s.IsNil(-1);
            s.Pop(2);
            if (!pushedAgain && objects.Remove(handle, out object o)) handles.Remove(o);
            return 0;
        }

        public void PushAny(IntPtr L, object o)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            switch (o)
            {
                case null: s.PushNil(); break;
                case bool b: s.PushBoolean(b); break;
                case string str: s.PushString(str); break;
                case byte[] bytes: s.PushBuffer(bytes); break;
                case double or float or decimal: s.PushNumber(Convert.ToDouble(o)); break;
                case LuaBase luaBase: luaBase.PushSelf(L); break;
                case LuaDLL.lua_CSFunction f: PushCSFunction(L, f); break;
                default:
                    if (o.GetType().IsPrimitive) s.PushInteger(Convert.ToInt64(o));
                    else PushObject(L, o);
                    break;
            }
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        // One userdata per object (and per enum value) while Lua holds it, so == keeps identity.
        // The type's metatable comes first: its wrap loader may push this same value.
        private void PushObject(IntPtr L, object o)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            GetTypeMetatable(L, o.GetType());
            if (handles.TryGetValue(o, out int handle))
            {
                s.GetField(LuaRegistry.Index, "xlua_cache");
                s.RawGetInteger(-1, handle);
                s.Remove(-2);
                if (!s.IsNil(-1))
                {
                    s.Remove(-2);
                    return;
                }
                s.Pop(1);
            }
            else
            {
                handle = nextHandle++;
                objects[handle] = o;
                handles[o] = handle;
            }
            Marshal.WriteInt32(s.NewUserData(4), handle);
            s.Insert(-2);
            s.SetMetaTable(-2);
            s.GetField(LuaRegistry.Index, "xlua_cache");
            s.PushCopy(-2);
            s.RawSetInteger(-2, handle);
            s.Pop(1);
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            IntPtr p = LuaDLL.Lua.S(L).ToUserData(index);
            return p != IntPtr.Zero && objects.TryGetValue(Marshal.ReadInt32(p), out object o) ? o : null;
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            switch (s.Type(index))
            {
                case LuaType.Boolean:
                    return s.ToBoolean(index);
                case LuaType.Number:
                    if (type.IsEnum) return Enum.ToObject(type, s.ToInteger(index));
                    if (type == typeof(object)) return s.IsInteger(index) ? (object)s.ToInteger(index) : s.ToNumber(index);
                    return Convert.ChangeType(s.ToNumber(index), type);
                case LuaType.String:
                    return s.ToString(index, false);
                case LuaType.UserData:
                    return FastGetCSObj(L, index);
                // A table always becomes a new LuaTable here, whatever type is asked for; xLua can
                // also copy a table into a class, struct, list or dictionary of the requested
                // type.
                case LuaType.Table:
                    s.PushCopy(index);
                    return new LuaTable(s.Ref(LuaRegistry.Index), luaEnv);
                // A function asked for as a non-delegate type gives null in this stub, whereas
                // xLua returns a LuaFunction when the requested type is object or LuaFunction.
                case LuaType.Function:
                    return typeof(Delegate).IsAssignableFrom(type) ? CreateDelegateBridge(L, type, index) : null;
                default:
                    return null;
            }
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            switch (LuaDLL.Lua.S(L).Type(index))
            {
                case LuaType.Number: return typeof(T).IsEnum || typeof(T).IsPrimitive;
                case LuaType.UserData: return FastGetCSObj(L, index) is T;
                default: return false;
            }
        }

        public Delegate CreateDelegateBridge(IntPtr L, Type delegateType, int index)
        {
            KeraLua.Lua s = LuaDLL.Lua.S(L);
            s.PushCopy(index);
            int reference = s.Ref(LuaRegistry.Index);
            Type bridgeType = null;
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                bridgeType = bridgeType ?? a.GetType("XLua.DelegateBridge");
            DelegateBridgeBase bridge = (DelegateBridgeBase)Activator.CreateInstance(bridgeType, reference, luaEnv);
            return bridge.GetDelegateByType(delegateType);
        }

        private class IdentityComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a is ValueType ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is ValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
