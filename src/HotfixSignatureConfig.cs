#pragma warning disable 0618
using System;
using System.Collections.Generic;


/// <summary>
/// The xLua CSharpCallLua attribute marks this delegate so a Lua function can be bound to it and
/// called from C#, including its out and ref parameters.
/// </summary>
[XLua.CSharpCallLua]
public delegate int TestOutDelegate(HotfixCalc calc, int a, out double b, ref string c);

public interface IDataFill
{
    void SetData(object obj);
}

public interface IHeroUIComponent
{
    bool Using { get; set; }
    int GetID();
}

public interface IEffectConfigUser
{
    void RenewEffect(EffectLevelType type);
}

public interface IObserver<T>
{
    bool OnEvent(Observable<T> notifier, T evet);
}

public interface IFormationBattleContent
{
    void BindFomationBoard(HeroFormationBoard formationBoard, FormationWindow controller);

    void RenewData(params object[] vars);

    void RefreshCondition(List<int> formationIDList, int petID);

    void RenewHelpBtn();

    void RenewFightBtn();
}
public interface IOrder
{
    int Order { get; set; }
}

public interface IMapChest
{
    void PlayOpen();

    UnityEngine.Transform GetTransform();

    int GetChestID();
}
#pragma warning restore 0618
