/// <summary>
/// Achievement template types (achievement.type): 4 daily, 5 stage.
/// </summary>
public enum AchievementType
{
	kActivity = 4,
	EAT_STAGE = 5,
	kStageAch = 5,
}
