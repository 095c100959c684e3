/*
 * Hotfix delegate signature taking a TowerRoomType and an object, returning a BuildUIBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate BuildUIBase __Gen_Hotfix_Delegate141(TowerRoomType p0, object p1);
}
