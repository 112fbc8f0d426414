/// <summary>
/// Quest types and statuses of the strategy map: 12 a city siege, 13 its boss.
/// </summary>
public class QuestTemplateManager
{
	public enum QuestType
	{
		QT_City = 12,
		QT_Boss = 13,
	}

	public enum QuestStatus
	{
		QS_Close = 1,
	}
}
