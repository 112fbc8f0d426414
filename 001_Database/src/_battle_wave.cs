namespace Database
{
	//A battle's wave (listed under _battle_info.m_battle_waves; no table of its own in the bundle)
	public class _battle_wave
	{
	};

	//A unit of a battle wave
	public class _battle_wave_unit
	{
		public enum SIDE
		{
			FRIEND = 1,
			ENEMY = 2,
			SIDE_NUMBER = 3,
		}
	};

	//The client's name for _battle_wave_unit_bubble.CONDITION
	public class _wave_unit_bubble
	{
		public enum TYPE
		{
			SKILL = (int)_battle_wave_unit_bubble.CONDITION.SKILL,
		}
	};

	//City battle: the unit type the battle server sends in NpcArmy.unit_type
	public class _city_battle
	{
		public class _unit
		{
			public enum _unit_type
			{
				eBoss = 1,
			}
		};
	};

	//AI settings (named only by a type alias in the client)
	public class _ai_info
	{
	};
}
