/// <summary>
/// How a wave's field comes in; BeforeEntry (1) swaps the field before the wave enters, so that
/// field is not the one the battle starts on.
/// </summary>
public class BattleWave
{
	public enum FadeMethod
	{
		BeforeEntry = 1,
	}
}
