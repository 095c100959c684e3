/*
 * Hotfix delegate signature taking an object and an object array, returning an IEnumerator.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate103(object p0, object[] p1);
}
