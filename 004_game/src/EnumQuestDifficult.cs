/// <summary>
/// Quest difficulties (quest.difficulty).
/// </summary>
public enum EnumQuestDifficult
{
	hard = 2,
}
