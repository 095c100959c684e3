/*
 * Hotfix delegate signature taking an int and a Destiny.Game.SecretLandType, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate112(int p0, Destiny.Game.SecretLandType p1);
}
