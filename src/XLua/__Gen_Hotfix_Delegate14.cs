/*
 * Hotfix delegate signature taking an object and two ints, returning nothing; same parameters as
 * __Gen_Hotfix_Delegate1.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate14(object p0, int p1, int p2);
}
