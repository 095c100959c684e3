// Stand-in for the xLua runtime's LuaEnv: one Lua state with its translator, on KeraLua.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using KeraLua;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        public IntPtr L;
        public ObjectTranslator translator;
        public object luaEnvLock = new object();
        public int errorFuncRef;
        private readonly KeraLua.Lua state;
        private static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        // CS.<namespace>.<Type> loads a registered wrap on first use; a callback's luaL_error is
        // raised here, after the callback has returned.
        private const string Init = @"
local import, reg = ...
local sentinel = {}
reg.xlua_error_sentinel = sentinel
local function check(...)
    if (...) == sentinel then error((select(2, ...)), 0) end
    return ...
end
local function wrap(f) return function(...) return check(f(...)) end end
reg.xlua_wrap = wrap
import = wrap(import)
local function ns(prefix)
    return setmetatable({}, {__index = function(t, k)
        if type(k) ~= 'string' then return nil end
        if import(prefix .. k) then return rawget(t, k) end
        local n = ns(prefix .. k .. '.')
        rawset(t, k, n)
        return n
    end})
end
CS = ns('')
reg.xlua_cache = setmetatable({}, {__mode = 'v'})
reg.xlua_obj_meta = function(meta, methods, getters, setters)
    meta.__index = function(o, k)
        local m = methods and methods[k]
        if m ~= nil then return m end
        local g = getters and getters[k]
        if g then return g(o) end
    end
    meta.__newindex = function(o, k, v)
        local s = setters and setters[k]
        if not s then error('cannot set ' .. tostring(k), 2) end
        s(o, v)
    end
end
reg.xlua_cls_meta = function(cls, meta, getters, setters, name)
    if getters then meta.__index = function(t, k) local g = getters[k] if g then return g() end end end
    if setters then meta.__newindex = function(t, k, v) local s = setters[k] if s then s(v) else rawset(t, k, v) end end end
    setmetatable(cls, meta)
    local node, last = CS, nil
    for part in name:gmatch('[^.]+') do
        if last then node = node[last] end
        last = part
    end
    rawset(node, last, cls)
end
return function(e)
    if type(e) == 'string' then return debug.traceback(e, 2) end
    return e
end";

        public LuaEnv()
        {
            state = new KeraLua.Lua();
            state.Encoding = Encoding.UTF8;
            L = state.Handle;
            translator = new ObjectTranslator(this);
            ObjectTranslatorPool.Instance.Add(L, translator);
            state.LoadString(Init, "xlua_init");
            state.PushCFunction(translator.Keep(Import));
            state.PushCopy((int)LuaRegistry.Index);
            state.Call(2, 1);
            errorFuncRef = state.Ref(LuaRegistry.Index);
            // The registrations of assemblies built on this runtime run before their first LuaEnv,
            // whether or not the program has loaded them yet.
            string runtime = typeof(LuaEnv).Assembly.GetName().Name;
            Queue<Assembly> queue = new Queue<Assembly>(Array.FindAll(AppDomain.CurrentDomain.GetAssemblies(), a => !a.IsDynamic));
            HashSet<string> seen = new HashSet<string>(Array.ConvertAll(queue.ToArray(), a => a.GetName().Name));
            while (queue.Count > 0)
            {
                Assembly a = queue.Dequeue();
                foreach (AssemblyName n in a.GetReferencedAssemblies())
                {
                    if (n.Name == runtime)
                        RuntimeHelpers.RunModuleConstructor(a.ManifestModule.ModuleHandle);
                    else if (seen.Add(n.Name) && File.Exists(Path.Combine(AppContext.BaseDirectory, n.Name + ".dll")))
                        queue.Enqueue(Assembly.Load(n));
                }
            }
            lock (initers)
                foreach (Action<LuaEnv, ObjectTranslator> initer in initers)
                    initer(this, translator);
        }

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            lock (initers) initers.Add(initer);
        }

        private int Import(IntPtr L)
        {
            LuaDLL.Lua.lua_pushboolean(L, translator.TryDelayWrapLoader(L, LuaDLL.Lua.lua_tostring(L, 1)));
            return 1;
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            lock (luaEnvLock)
            {
                int oldTop = state.GetTop();
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                if (state.LoadString(chunk, chunkName) != LuaStatus.OK || state.PCall(0, -1, errFunc) != LuaStatus.OK)
                    ThrowExceptionFromError(oldTop);
                object[] results = new object[state.GetTop() - errFunc];
                for (int i = 0; i < results.Length; i++)
                    results[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                state.SetTop(oldTop);
                return results;
            }
        }

        public void ThrowExceptionFromError(int oldTop)
        {
            object err = translator.GetObject(L, -1, typeof(object));
            state.SetTop(oldTop);
            if (err is Exception e) throw e;
            throw new LuaException(err?.ToString() ?? "Unknown Lua Error");
        }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (translator.disposed) return;
                // Here the state is closed with no check for C# delegates that still hold Lua
                // functions, while xLua refuses to dispose in that case, and a second Dispose
                // returns early.
                translator.disposed = true;
                ObjectTranslatorPool.Instance.Remove(L);
                state.Close();
            }
        }
    }
}
