/*
 * Hotfix delegate signature taking three objects and a DepositType, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate145(object p0, object p1, object p2, DepositType p3);
}
