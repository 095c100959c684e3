/*
 * Hotfix delegate signature taking one object and returning a SmithyRufundPanel.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate SmithyRufundPanel __Gen_Hotfix_Delegate162(object p0);
}
