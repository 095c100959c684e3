/*
 * Hotfix delegate signature taking an object and a bool, returning a FightingUp.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate FightingUp __Gen_Hotfix_Delegate152(object p0, bool p1);
}
