/*
 * Hotfix delegate signature taking one object and returning a QuestClearContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate QuestClearContent __Gen_Hotfix_Delegate165(object p0);
}
