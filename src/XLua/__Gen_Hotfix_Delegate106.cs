/*
 * Hotfix delegate signature taking a single bool and returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate106(bool p0);
}
