/// <summary>
/// Quest template types (quest.type): 1 main, 5 a dialog that finishes at once, 12 and 13 the
/// strategy siege quests.
/// </summary>
public enum QuestType
{
	EQuestTypeMain = 1,
	EQuestTypeCampaign = 2,
	EQuestTypeSide = 3,
	EQuestTypeDialog = 5,
	EQuestTypeStrategy = 12,
	EQuestTypeStrategyNormal = 13,
}
