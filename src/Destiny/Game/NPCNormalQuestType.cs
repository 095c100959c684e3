namespace Destiny.Game
{
    /// <summary>
    /// NPC quest actions: accept, complete, or trigger a quest step.
    /// </summary>
    public enum NPCNormalQuestType
    {
        QuestAccept = 0,
        QuestCompleted = 1,
        TriggerQuestStep = 2
    }
}
