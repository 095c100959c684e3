/*
 * Hotfix delegate signature taking an object and an object array, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate136(object p0, object[] p1);
}
