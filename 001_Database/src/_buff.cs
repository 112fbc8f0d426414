namespace Database
{
	//Buff codes the battle code names; the values are those of Battle.BuffData's enums.
	public class _buff
	{
		public enum LIMIT_TYPE
		{
			USE_SKILL = 2,		//DURATION_TYPE.AFTER_ATTACK_COUNT
		}
		public enum SUB_TYPE
		{
			SHIELD = 7,		//BUFF_EFFECT.EFF_SHIELD
		}
	};

	public class _effect
	{
		public enum BUFF_STATE
		{
			TAUNTED = 9,		//BUFF_STATUS.TAUNTED
		}
	};
}
