/// <summary>
/// Quest play types (quest.play_type) the quest detail names; 1 is the main play type.
/// </summary>
public enum EnumQuestPlayType
{
	Normal = 1,
	CountDrop = 7,
	Achievement = 8,
}
