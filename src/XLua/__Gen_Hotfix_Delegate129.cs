/*
 * Hotfix delegate signature taking an object, a RedirectionType, an object and a bool, returning
 * nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate129(object p0, Destiny.Game.RedirectionType p1, object p2, bool p3);
}
