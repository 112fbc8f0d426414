/// <summary>
/// The battle types of SetBattleParam and the battle end reply: 1 a quest, 2 an activity quest, 3
/// the arena, 4 a quest of template type 4, 6 the tournament, 7 a strategy quest, 9 a contest, 13 a
/// duel; Activity (BOSS) is the event boss, BossRush (BOSS_RUSH) the boss rush.
/// </summary>
public enum BattleType
{
	Quest = 1,
	Arena = 3,
	Activity = 5,
	BOSS = 5,
	Tournament = 6,
	BossRush = 8,
	BOSS_RUSH = 8,
	Contest = 9,
	Experiment = 10,
	Local = 11,
	Duel = 13,
	eBattlePVP_Object = 14,
	eBattlePVM_Object = 15,
	eBattlePVP_City = 16,
	eBattlePVP_Tower = 17,
}
