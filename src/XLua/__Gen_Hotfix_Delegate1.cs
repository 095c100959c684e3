/*
 * Hotfix delegate signature, marked HotfixDelegate for xLua: takes an object and two ints, returns
 * int.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1(object p0, int p1, int p2);
}
