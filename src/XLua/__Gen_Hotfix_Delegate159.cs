/*
 * Hotfix delegate signature taking one object and returning a QuestCompleteContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate QuestCompleteContent __Gen_Hotfix_Delegate159(object p0);
}
