namespace Battle
{
	/// <summary>
	/// Battle-state marks of speciality ids. A mirror, aux or zuofu speciality id carries its
	/// mask's bits over the template id; a rank-dependent one carries the rank from bit 17 up over
	/// the template id (RankCaseMASK). The two SPECIALITY_TYPE conditions re-check the mirror and
	/// aux battle states after a finisher switches its speciality on.
	/// </summary>
	public class Effect
	{
		public enum BattleState : uint
		{
			RankCaseMASK = 0x0001FFFF,
			ZuoFuMASK = 0x20000000,
			AuxMASK = 0x40000000,
			MirrorMASK = 0x80000000,
		}

		public enum SPECIALITY_TYPE : uint
		{
			BATTLESTATE_MIRROR = 1000,
			BATTLESTATE_AUX = 1001,
		}
	}
}
