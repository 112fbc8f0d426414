/// <summary>
/// Quest template types of the activity and strategy quests: 12 a siege attack, 13 a siege defence.
/// </summary>
public enum EnumActivityEventType
{
	InternalTemple = 6,
	DailyActivity = 7,
	AOE = 9,
	Elite = 10,
	StrategyAttack = 12,
	StrategyDefense = 13,
	TeamCopy = 14,
	Crossfire = 15,
	Challenge = 16,
}
