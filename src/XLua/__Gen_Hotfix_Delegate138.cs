/*
 * Hotfix delegate signature with no parameters, returning a BattlePropertiesPanel.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate BattlePropertiesPanel __Gen_Hotfix_Delegate138();
}
