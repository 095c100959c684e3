/*
 * Each method calls the Lua function held in luaReference through one fixed C# signature. It
 * pushes the C# arguments onto the Lua stack and turns the single Lua result, if there is one,
 * back into a C# value. Every method runs the same sequence: take luaEnv.luaEnvLock, push the
 * error handler from errorFuncRef, push the function and then the arguments in parameter order,
 * and run lua_pcall. A nonzero status becomes a C# exception; otherwise the method reads the
 * result just above the handler and cuts the stack back to its height before the call. Methods are
 * named after their return type with the dots removed, so overloads share a name and differ only
 * in their parameters.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{
    /// <summary>
    /// Passes listActivity and then spActivityUniqueID as the first and second Lua arguments and
    /// converts the one result to SpecialActivity. The overload that takes a SpecialActivityType
    /// has the same shape and differs only in its second argument.
    /// </summary>
    public Destiny.Game.SpecialActivity DestinyGameSpecialActivity(object listActivity, System.Guid spActivityUniqueID)
    {
        // The lock makes sure only one thread at a time touches the shared state L; the Lua stack
        // cannot take interleaved pushes and pops from two callers.
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        // Worked example: if the stack holds 5 slots on entry, the handler lands at 6 and errFunc
        // is 6. The function goes to 7 and the arguments to 8 and 9; after the call the result
        // sits at 7, which is errFunc + 1, and lua_settop(L, 5) restores the entry height.
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        // The function has to be pushed before its arguments, because lua_pcall finds the callee
        // just below the nargs values on top of the stack.
        LuaAPI.lua_getref(L, luaReference);
        // listActivity is typed as object, so PushAny picks a conversion from its runtime type,
        // while the Guid on the next line goes through a typed Push overload.
        translator.PushAny(L, listActivity);
        translator.Push(L, spActivityUniqueID);
        
        // lua_pcall takes 2 arguments and asks for exactly 1 result, adjusting to that count. The
        // function and its arguments are replaced by that one value, and errFunc names the handler
        // slot that runs on a Lua error.
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // The result is read from errFunc + 1 because it takes over the slot where the function
        // was pushed.
        Destiny.Game.SpecialActivity __gen_ret = (Destiny.Game.SpecialActivity)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SpecialActivity));
        // Dropping back to errFunc - 1 removes both the handler and the result. Without this, each
        // call would leave two extra slots on the shared stack.
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Same call as the Guid overload except that the second argument is a SpecialActivityType,
    /// pushed with translator.Push rather than as a Guid.
    /// </summary>
    public Destiny.Game.SpecialActivity DestinyGameSpecialActivity(object listActivity, Destiny.Game.SpecialActivityType spActType)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, listActivity);
        // The enum value goes through the translator's typed Push, unlike the object parameter
        // before it, which uses PushAny.
        translator.Push(L, spActType);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.SpecialActivity __gen_ret = (Destiny.Game.SpecialActivity)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SpecialActivity));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Three arguments go in this order: activityData (object), activityUniqueID (Guid) and groupID
    /// (integer). The Lua function receives them as its first, second and third parameters.
    /// </summary>
    public Destiny.Game.SpecialActivityProgress DestinyGameSpecialActivityProgress(object activityData, System.Guid activityUniqueID, int groupID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, activityData);
        translator.Push(L, activityUniqueID);
        // An int is pushed directly with xlua_pushinteger and needs no translator conversion.
        LuaAPI.xlua_pushinteger(L, groupID);
        
        // nargs is 3 here and must match the three values pushed after the function. A mismatch
        // would shift which slot lua_pcall treats as the callee.
        var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.SpecialActivityProgress __gen_ret = (Destiny.Game.SpecialActivityProgress)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SpecialActivityProgress));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Sends vipData and level and converts the Lua result to MonthCardData.
    /// </summary>
    public Destiny.Game.MonthCardData DestinyGameMonthCardData(object vipData, int level)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, vipData);
        // level is pushed as a Lua integer after the object argument, keeping parameter order.
        LuaAPI.xlua_pushinteger(L, level);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.MonthCardData __gen_ret = (Destiny.Game.MonthCardData)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.MonthCardData));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Returns a bool from three arguments: vipData (object), dt (DateTime) and cardLevel
    /// (integer).
    /// </summary>
    public bool SystemBoolean(object vipData, System.DateTime dt, int cardLevel)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, vipData);
        // The DateTime goes through translator.Push, the same way Guid and enum values are handled
        // elsewhere here.
        translator.Push(L, dt);
        LuaAPI.xlua_pushinteger(L, cardLevel);
        
        var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // lua_toboolean follows Lua truthiness: nil and false give false and any other value gives
        // true. A function that returns nothing therefore yields false here instead of an error.
        bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// This takes no arguments, so only the function is pushed and nargs is 0. The result is
    /// converted to List&lt;GameValue&gt;.
    /// </summary>
    public System.Collections.Generic.List<Destiny.Game.GameValue> SystemCollectionsGenericList_1DestinyGameGameValue()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        // With nargs 0, lua_pcall calls the function on its own slot. The single requested result
        // still lands at errFunc + 1.
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        System.Collections.Generic.List<Destiny.Game.GameValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.GameValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.GameValue>));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Returns nothing, so no result is read back. buffList, type and value are pushed in that
    /// order.
    /// </summary>
    public void SystemVoid(object buffList, Destiny.Framework.VIPBuffType type, int value) 
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, buffList);
        translator.Push(L, type);
        LuaAPI.xlua_pushinteger(L, value);
        
        // nresults is 0, so Lua discards whatever the function returns and only the handler stays
        // above the entry height.
        var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // The handler still has to be popped even though there is no result, or every call would
        // leave one slot behind.
        LuaAPI.lua_settop(L, errFunc - 1);
        }
    }
    
    
    /// <summary>
    /// No-argument call whose result is converted to OnlineRewardSource.
    /// </summary>
    public Destiny.Game.OnlineRewardSource DestinyGameOnlineRewardSource()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.OnlineRewardSource __gen_ret = (Destiny.Game.OnlineRewardSource)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.OnlineRewardSource));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// No-argument call whose result is converted to List&lt;CopyDropActivity&gt;.
    /// </summary>
    public System.Collections.Generic.List<Destiny.Game.CopyDropActivity> SystemCollectionsGenericList_1DestinyGameCopyDropActivity()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        System.Collections.Generic.List<Destiny.Game.CopyDropActivity> __gen_ret = (System.Collections.Generic.List<Destiny.Game.CopyDropActivity>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.CopyDropActivity>));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// txt is typed object and is pushed with PushAny, whatever value it holds. The result is
    /// converted to OnlyShowItem_UI.
    /// </summary>
    public Destiny.Game.OnlyShowItem_UI DestinyGameOnlyShowItem_UI(object txt)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, txt);
        
        var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.OnlyShowItem_UI __gen_ret = (Destiny.Game.OnlyShowItem_UI)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.OnlyShowItem_UI));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// No-argument call whose result is converted to RedPacketDisplay.
    /// </summary>
    public Destiny.Game.RedPacketDisplay DestinyGameRedPacketDisplay()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.RedPacketDisplay __gen_ret = (Destiny.Game.RedPacketDisplay)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.RedPacketDisplay));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-argument overload of SystemBoolean: it pushes only a Guid, whereas the other overload
    /// pushes vipData, a DateTime and an integer.
    /// </summary>
    public bool SystemBoolean(System.Guid uniqueid)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, uniqueid);
        
        var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // As in the other boolean overload, a nil or false Lua result gives false.
        bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// No-argument call whose result is converted to RMBBuyRMBStep.
    /// </summary>
    public Destiny.Game.RMBBuyRMBStep DestinyGameRMBBuyRMBStep()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.RMBBuyRMBStep __gen_ret = (Destiny.Game.RMBBuyRMBStep)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.RMBBuyRMBStep));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Pushes the Guid uniquieID as the only argument and converts the result to RMBBuyRMBHistory.
    /// </summary>
    public Destiny.Game.RMBBuyRMBHistory DestinyGameRMBBuyRMBHistory(System.Guid uniquieID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, uniquieID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.RMBBuyRMBHistory __gen_ret = (Destiny.Game.RMBBuyRMBHistory)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.RMBBuyRMBHistory));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// No-argument call whose result is converted to List&lt;TimeDurationSpan&gt;.
    /// </summary>
    public System.Collections.Generic.List<Destiny.Game.TimeDurationSpan> SystemCollectionsGenericList_1DestinyGameTimeDurationSpan()
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        
        var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        System.Collections.Generic.List<Destiny.Game.TimeDurationSpan> __gen_ret = (System.Collections.Generic.List<Destiny.Game.TimeDurationSpan>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.TimeDurationSpan>));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Four integers are pushed in parameter order (year, month, day, times), so the Lua function
    /// sees year as its first parameter and times as its fourth.
    /// </summary>
    public Destiny.Game.SignReward DestinyGameSignReward(int year, int month, int day, int times)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushinteger(L, year);
        LuaAPI.xlua_pushinteger(L, month);
        LuaAPI.xlua_pushinteger(L, day);
        LuaAPI.xlua_pushinteger(L, times);
        
        // nargs 4 matches the four xlua_pushinteger calls above. Reordering those pushes would
        // reorder the Lua parameters.
        var __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.SignReward __gen_ret = (Destiny.Game.SignReward)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SignReward));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// One integer argument; the result is converted to RewardSource.
    /// </summary>
    public Destiny.Game.RewardSource DestinyGameRewardSource(int month)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushinteger(L, month);
        
        var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.RewardSource __gen_ret = (Destiny.Game.RewardSource)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.RewardSource));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Three DestinyGameComment overloads exist, told apart by parameters. This one pushes an
    /// object followed by a Guid.
    /// </summary>
    public Destiny.Game.Comment DestinyGameComment(object code, System.Guid createGamerID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, code);
        translator.Push(L, createGamerID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.Comment __gen_ret = (Destiny.Game.Comment)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Comment));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// uniqueID is declared as object, so it is pushed with PushAny rather than the typed Guid push
    /// used by other overloads.
    /// </summary>
    public Destiny.Game.Comment DestinyGameComment(object uniqueID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, uniqueID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.Comment __gen_ret = (Destiny.Game.Comment)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Comment));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Takes a CommentType and an integer and returns an int. The result is read with
    /// xlua_tointeger straight from the stack, not through translator.GetObject.
    /// </summary>
    public int SystemInt32(Destiny.Game.CommentType argType, int sourceID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, argType);
        LuaAPI.xlua_pushinteger(L, sourceID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Two-parameter overload of the List&lt;Comment&gt; method. The six-parameter overload below
    /// adds mode, start index, target and a flag.
    /// </summary>
    public System.Collections.Generic.List<Destiny.Game.Comment> SystemCollectionsGenericList_1DestinyGameComment(Destiny.Game.CommentType type, int sourceID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        // The CommentType enum is pushed first, then sourceID as an integer; the same order
        // appears in every method here taking these two parameters.
        translator.Push(L, type);
        LuaAPI.xlua_pushinteger(L, sourceID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        System.Collections.Generic.List<Destiny.Game.Comment> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Comment>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Comment>));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Takes the same two arguments as the list overload above but converts the result to a single
    /// Comment.
    /// </summary>
    public Destiny.Game.Comment DestinyGameComment(Destiny.Game.CommentType type, int sourceID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, type);
        LuaAPI.xlua_pushinteger(L, sourceID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        Destiny.Game.Comment __gen_ret = (Destiny.Game.Comment)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Comment));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    /// <summary>
    /// Six arguments go in this order: argType (enum), argSourceID, argMode and startIndex
    /// (integers), target (object) and needRequire (bool). The result is converted to
    /// List&lt;Comment&gt;.
    /// </summary>
    public System.Collections.Generic.List<Destiny.Game.Comment> SystemCollectionsGenericList_1DestinyGameComment(Destiny.Game.CommentType argType, int argSourceID, int argMode, int startIndex, object target, bool needRequire)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, argType);
        LuaAPI.xlua_pushinteger(L, argSourceID);
        LuaAPI.xlua_pushinteger(L, argMode);
        LuaAPI.xlua_pushinteger(L, startIndex);
        translator.PushAny(L, target);
        // The bool is pushed with lua_pushboolean, so Lua receives true or false.
        LuaAPI.lua_pushboolean(L, needRequire);
        
        // nargs 6 covers every value pushed after the function, from argType through needRequire.
        var __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        System.Collections.Generic.List<Destiny.Game.Comment> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Comment>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Comment>));
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    /// <summary>
    /// Takes a CommentType and an integer and returns the Lua result as a C# string.
    /// </summary>
    public string SystemString(Destiny.Game.CommentType type, int sourceID)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.Push(L, type);
        LuaAPI.xlua_pushinteger(L, sourceID);
        
        var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // The string is read with lua_tostring directly from the result slot, so Lua's own
        // tostring conversion rules decide what comes back.
        string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
        LuaAPI.lua_settop(L, errFunc - 1);
        return __gen_ret;
        }
    }
    
    
    
    /// <summary>
    /// Void call with four arguments: gamer and questData as objects via PushAny, then isMonthRenew
    /// and isWeeklyRenew as booleans.
    /// </summary>
    public void SystemVoid(object gamer, object questData, bool isMonthRenew, bool isWeeklyRenew)
    {
        lock (luaEnv.luaEnvLock)
        {
        var L = luaEnv.L;
        var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        var translator = luaEnv.translator;
        LuaAPI.lua_getref(L, luaReference);
        translator.PushAny(L, gamer);
        translator.PushAny(L, questData);
        LuaAPI.lua_pushboolean(L, isMonthRenew);
        LuaAPI.lua_pushboolean(L, isWeeklyRenew);
        
        // nresults 0 discards anything the Lua function returns, matching the void return type.
        var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        // Restores the entry height by removing the handler, which is the only slot left after a
        // call with no results.
        LuaAPI.lua_settop(L, errFunc - 1);
        }
    }
    
    
    
}
}
