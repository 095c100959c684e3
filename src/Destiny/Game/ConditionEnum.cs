/*
 * Values count up from None = 0, so ChooseDialogueAfter's explicit 11 matches its place, KeyValue
 * is 12 and BeforeBattle 13.
 */
namespace Destiny.Game
{
    public enum ConditionEnum
    {
        None,
        OwnQuestCanFinish,
        CampaignCompleted,
        AfterCampaign,
        QuestCompleted,
        AfterTimeEveryDay,
        CanGetQuest,
        TriggerQuestStep,
        FirstEnter,
        CreateTeamBefore,
        CreateTeamAfter,
        ChooseDialogueAfter = 11,
        KeyValue,
        BeforeBattle,
    }
}
