/*
 * Hotfix delegate signature taking a TowerRoomType and returning a bool.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate143(TowerRoomType p0);
}
