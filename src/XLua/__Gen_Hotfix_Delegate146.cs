/*
 * Hotfix delegate signature taking an object, a WindowType and a bool, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate146(object p0, WindowType p1, bool p2);
}
