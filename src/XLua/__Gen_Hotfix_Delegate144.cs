/*
 * Hotfix delegate signature mapping one UnityEngine Vector3 to another Vector3.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate144(UnityEngine.Vector3 p0);
}
