/*
 * Hotfix delegate signature taking one object and returning a GainNewGodContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainNewGodContent __Gen_Hotfix_Delegate156(object p0);
}
