/*
 * Hotfix delegate signature taking a single WindowType and returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate107(WindowType p0);
}
