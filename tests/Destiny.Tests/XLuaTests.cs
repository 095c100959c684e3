/*
 * Tests the XLua bridge between C# and Lua. It checks calls through DelegateBridge, Lua errors
 * surfacing as LuaException, stack balance, out and ref values returned as extra Lua results,
 * generated wrappers for Equip, BattleDamage and AttributeType, and hotfix delegates built from
 * Lua functions. PushFunction stores a Lua function in the global test_f and leaves it on the
 * stack top. Bridge moves that value into a registry reference, and Hotfix builds a typed delegate
 * from it and then pops it.
 */
using Destiny.Game;
using KeraLua;
using XLua;
using Xunit;

public class XLuaTests
{
    /// <summary>
    /// The returned state views the same stack as env.L, with test_f pushed on top.
    /// </summary>
    static KeraLua.Lua PushFunction(LuaEnv env, string function)
    {
        env.DoString("test_f = " + function);
        KeraLua.Lua s = KeraLua.Lua.FromIntPtr(env.L);
        s.GetGlobal("test_f");
        return s;
    }

    static DelegateBridge Bridge(LuaEnv env, string function)
    {
        // Ref pops the function and returns its registry reference, so the stack is back where it
        // was before PushFunction.
        return new DelegateBridge(PushFunction(env, function).Ref(LuaRegistry.Index), env);
    }

    static T Hotfix<T>(LuaEnv env, string function) where T : System.Delegate
    {
        KeraLua.Lua s = PushFunction(env, function);
        // Index -1 is the function PushFunction just pushed. The Pop after this removes it, so the
        // stack stays balanced.
        T d = (T)env.translator.CreateDelegateBridge(env.L, typeof(T), -1);
        s.Pop(1);
        return d;
    }

    [Fact]
    public void BridgeCallsLuaFunctionAndReturnsItsResult()
    {
        using LuaEnv env = new LuaEnv();
        DelegateBridge bridge = Bridge(env, "function(self, rg, mob) return rg > 2 and mob == self end");
        object self = new Equip();
        // The stack top is recorded here so the test can check that both calls leave the stack as
        // they found it.
        int top = LuaDLL.Lua.lua_gettop(env.L);
        Assert.True(bridge.SystemBoolean(self, 3, self));
        Assert.False(bridge.SystemBoolean(self, 1, self));
        Assert.Equal(top, LuaDLL.Lua.lua_gettop(env.L));
    }

    [Fact]
    public void ScriptErrorIsThrownAndStackRestored()
    {
        using LuaEnv env = new LuaEnv();
        DelegateBridge bridge = Bridge(env, "function() error('boom') end");
        int top = LuaDLL.Lua.lua_gettop(env.L);
        // The Lua error comes back as a LuaException carrying the script message, and the stack is
        // still restored.
        LuaException e = Assert.Throws<LuaException>(() => bridge.SystemBoolean(null, 0, null));
        Assert.Contains("boom", e.Message);
        Assert.Equal(top, LuaDLL.Lua.lua_gettop(env.L));
    }

    [Fact]
    public void OutParameterAndSpreadArrayArguments()
    {
        using LuaEnv env = new LuaEnv();
        // Lua returns true and 42. The first value is the return value, and the second fills the
        // out parameter.
        Assert.True(Bridge(env, "function(h, list) return true, 42 end").SystemBoolean(null, null, out int exp));
        Assert.Equal(42, exp);
        DelegateBridge spread = Bridge(env, "function(s, ...) return s .. select('#', ...) .. table.concat({...}, ',') end");
        // The array is spread into Lua varargs: "a", then the count 2, then "1,x" joined with
        // commas, giving "a21,x".
        Assert.Equal("a21,x", spread.SystemString("a", new object[] { 1, "x" }));
    }

    [Fact]
    public void ScriptUsesEquipBattleDamageAndAttributeType()
    {
        using LuaEnv env = new LuaEnv();
        // Equip(5, 2) maps position 2 to Armor. The clone is halved to 5 while the original keeps
        // 10, so the two are independent. Damage numbers come back as double, and the integer
        // StarLevel comes back as long.
        object[] r = env.DoString(@"
            local e = CS.Destiny.Game.Equip(5, 2)
            e.StarLevel = e.EquipID + 1
            local d = CS.Destiny.Game.BattleDamage()
            d.Damage = 10
            local c = d:Clone()
            c.Damage = c:ChangeDamageBySummonUnit(0.5)
            local A = CS.Destiny.Game.AttributeType
            return e, d.Damage, c.Damage, A.__CastFrom(2) == A.MaxHitPoint and A.__CastFrom('HitPoint') == A.HitPoint, A.HitPoint, e.StarLevel");
        Equip equip = (Equip)r[0];
        Assert.Equal((5, EquipBasicPosition.Armor, 6), (equip.EquipID, equip.Position, equip.StarLevel));
        Assert.Equal(new object[] { 10.0, 5.0, true, AttributeType.HitPoint, 6L }, r[1..]);
    }

    [Fact]
    public void WrapErrorsReachTheScript()
    {
        using LuaEnv env = new LuaEnv();
        // pcall turns each wrapper error into a false flag plus the message. The failing calls are
        // a one-argument Equip, __CastFrom given an enum userdata, and __CastFrom given a string
        // that names no member.
        object[] r = env.DoString(@"
            local A = CS.Destiny.Game.AttributeType
            local r = {}
            r[1], r[2] = pcall(CS.Destiny.Game.Equip, 5)
            r[3], r[4] = pcall(A.__CastFrom, A.HitPoint)
            r[5], r[6] = pcall(A.__CastFrom, '1')
            return table.unpack(r, 1, 6)");
        Assert.Equal(new object[] { false, "invalid arguments to Destiny.Game.Equip constructor!",
            false, "invalid lua type for Destiny.Game.AttributeType! Expect number or string, got + LUA_TUSERDATA",
            false, "invalid string for Destiny.Game.AttributeType!" }, r);
    }

    [Fact]
    public void LuaFunctionBecomesHotfixDelegate()
    {
        using LuaEnv env = new LuaEnv();
        // Delegate211 takes an AttributeType and returns an int, so the Lua function sees the enum
        // value and can compare it with the CS constant.
        __Gen_Hotfix_Delegate211 first = Hotfix<__Gen_Hotfix_Delegate211>(env,
            "function(t) if t == CS.Destiny.Game.AttributeType.PhysicalAttack then return 11 end return -1 end");
        Assert.Equal(11, first(AttributeType.PhysicalAttack));
        __Gen_Hotfix_Delegate1 f = Hotfix<__Gen_Hotfix_Delegate1>(env, "function(self, a, b) return self.EquipID + a * b end");
        // EquipID 5 plus 3 times 4 gives 17.
        Assert.Equal(17, f(new Equip(5, EquipBasicPosition.Weapon), 3, 4));
        DelegateBridge bridge = (DelegateBridge)f.Target;
        // The delegate's target is the bridge itself. Asking it for an unrelated signature throws
        // InvalidCastException.
        Assert.Throws<System.InvalidCastException>(() => bridge.GetDelegateByType(typeof(System.Action<int>)));
    }

    [Fact]
    public void OutAndRefParametersComeBackAsExtraResults()
    {
        using LuaEnv env = new LuaEnv();
        const string script = "function(self, a, c) return a + 1, a / 2, c .. '!' end";
        string c = "hi";
        // With a = 3 the results are 4 returned, 1.5 for out b, and "hi!" for ref c.
        Assert.Equal(4, Hotfix<__Gen_Hotfix_Delegate3>(env, script)(null, 3, out double b, ref c));
        Assert.Equal((1.5, "hi!"), (b, c));
        // The same script serves a second delegate type. Here a = 7 gives 8 and 3.5, and c,
        // already "hi!", becomes "hi!!".
        Assert.Equal(8, Hotfix<TestOutDelegate>(env, script)(new HotfixCalc(), 7, out b, ref c));
        Assert.Equal((3.5, "hi!!"), (b, c));
    }
}
