/// <summary>
/// The codes of the skill table's targeting columns the battle reads; values with no name here are
/// unnamed codes of the same columns.
/// </summary>
public class BattleConst
{
	public enum TargetType
	{
		CLOSE = 1,
		FAR = 2,
		MOST_HP = 3,
		LEAST_HP = 4,
		TARGET_GROUND = 5,
		RANDOM_TARGET = 6,
		MULTIPLE = 7,
		CERTAIN_TYPE = 8,
		ALL = 9,
	}

	public enum SelfTargetType
	{
		FORCE_AFFECT_ME = 2,
		OPTIONAL_EXCLUDE_ME = 3,
		FORCE_EXCLUDE_ME = 4,
	}

	public enum RangeType
	{
		ALL = 5,
		DIAMOND = 6,
	}

	public enum SkillType
	{
		NORMAL = 1,
		CRIT = 2,
		COUNTER = 3,
		BUNCH = 4,
	}

	public enum SkillTargetSide
	{
		MYSELF = 2,
	}

	public enum AdditionalTargetingMode
	{
		FACTION = 1,
		FUNCTION = 2,
		PROFESSION = 3,
	}

	/// <summary>
	/// An actor's faction, function or profession id as a targeting parameter gives it; compares
	/// with the id.
	/// </summary>
	public struct Faction
	{
		uint id;

		public static explicit operator Faction(int v)
		{
			Faction c;
			c.id = (uint)v;
			return c;
		}

		public static implicit operator uint(Faction c)
		{
			return c.id;
		}
	}

	public struct Function
	{
		uint id;

		public static explicit operator Function(int v)
		{
			Function c;
			c.id = (uint)v;
			return c;
		}

		public static implicit operator uint(Function c)
		{
			return c.id;
		}
	}

	public struct Profession
	{
		uint id;

		public static explicit operator Profession(int v)
		{
			Profession c;
			c.id = (uint)v;
			return c;
		}

		public static implicit operator uint(Profession c)
		{
			return c.id;
		}
	}
}
