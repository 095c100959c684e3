/*
 * Hotfix delegate signature taking one int and returning an NGUIRoot.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate NGUIRoot __Gen_Hotfix_Delegate115(int p0);
}
