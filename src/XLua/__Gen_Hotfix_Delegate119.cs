/*
 * Hotfix delegate signature with no parameters, returning a UnityEngine Transform.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate UnityEngine.Transform __Gen_Hotfix_Delegate119();
}
