/*
 * Hotfix delegate signature with no parameters, returning an Action that accepts a TowerRoomType.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate System.Action<TowerRoomType> __Gen_Hotfix_Delegate140();
}
