/*
 * Hotfix delegate signature taking a TowerRoomType and an int, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate142(TowerRoomType p0, int p1);
}
