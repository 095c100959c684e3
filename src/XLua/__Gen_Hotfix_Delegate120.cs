/*
 * Hotfix delegate signature with no parameters, returning a UnityEngine GameObject.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate120();
}
