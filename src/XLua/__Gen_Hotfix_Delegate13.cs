/*
 * Hotfix delegate signature taking two ints and returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate13(int p0, int p1);
}
