/*
 * Hotfix delegate signature with no parameters, returning a BuyGoldContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate BuyGoldContent __Gen_Hotfix_Delegate130();
}
