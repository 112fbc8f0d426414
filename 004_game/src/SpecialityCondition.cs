/// <summary>
/// Speciality active times (spec_active_time ids) the battle checks, and the speciality condition
/// types of the economy compensation.
/// </summary>
public class SpecialityCondition
{
	/// <summary>
	/// Values 1 through 22 are the battle's spec_active_time ids.
	/// </summary>
	public const uint CONDITION_BATTLE_START = 1;
	public const uint CONDITION_BATTLE_ENTER_DONE = 2;
	public const uint CONDITION_ACTOR_ENTER_FIELD = 3;
	public const uint CONDITION_BATTLE_WAVE_START = 4;
	public const uint CONDITION_BATTLE_TICK_START = 5;
	public const uint CONDITION_ALIVE_IN_TICK = 6;
	public const uint CONDITION_ATTACK = 7;
	public const uint CONDITION_SKILL_TARGET_SELF = 8;
	public const uint CONDITION_PHYSICAL_HIT_STRONG = 9;
	public const uint CONDITION_PHYSICAL_HIT_NORMAL = 10;
	public const uint CONDITION_PHYSICAL_DAMAGE_HIT = 11;
	public const uint CONDITION_PHYSICAL_DAMAGE_BY_HIT = 12;
	public const uint CONDITION_PHYSICAL_DAMAGE_HIT_STRONG = 13;
	public const uint CONDITION_PHYSICAL_DAMAGE_HIT_NORMAL = 14;
	public const uint CONDITION_PHYSICAL_HEAL_HIT = 15;
	public const uint CONDITION_PHYSICAL_HEAL_BY_HIT = 16;
	public const uint CONDITION_PHYSICAL_HEAL_HIT_STRONG = 17;
	public const uint CONDITION_PHYSICAL_HEAL_HIT_NORMAL = 18;
	public const uint CONDITION_BUFF_CAST = 19;
	public const uint CONDITION_BUFF_CASTED = 20;
	public const uint CONDITION_BUFF_CAST_LATE = 21;
	public const uint CONDITION_BUFF_CASTED_LATE = 22;
	/// <summary>
	/// These reuse 1 and 2 in a separate set for the economy compensation. Compare them only with
	/// values of that kind, never with the battle constants above.
	/// </summary>
	public const uint ECO_INDEMNIFY = 1;
	public const uint ECO_WEEK_INDEMNIFY = 2;
}
