using Destiny.Game;
using System.Collections.Generic;
using Destiny.IO;
using Assets.Scripts.Download;
using Destiny.Framework;
using Destiny.Network.Common;
using UnityEngine;
using XLua;
using XLuaTest;
using UnityEngine.UI;
using UnityEngine.Events;
using ProtoBuf;
using Destiny;
using Destiny.Log;
using Assets.Scripts.JobSystem;
using Assets.Scripts.Window;
using Destiny.Utility;
using Destiny.Tools;
using Hotfix_LT.UI;
namespace XLua {
    /// <summary>
    /// These signatures follow the same rules as those in HotfixDelegates.cs: object for reference types,
    /// exact types for value types, and a leading object for the instance.
    /// </summary>
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate45(object p0, Destiny.Game.AttributeType p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.AttributeData> __Gen_Hotfix_Delegate46(object p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Ability_UI> __Gen_Hotfix_Delegate47(object p0);
    /// <summary>
    /// Static and parameterless, returning DateTime by value.
    /// </summary>
    [HotfixDelegate] public delegate Destiny.Game.Ability_UI __Gen_Hotfix_Delegate48(object p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate49(object p0, int p1);
    /// <summary>
    /// StructTest is passed by value, so the script side gets a copy, and changes to it do not
    /// reach the caller's struct.
    /// </summary>
    [HotfixDelegate] public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate5(StructTest p0, int p1, object p2);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate50(object p0);


}
