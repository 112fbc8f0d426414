/// <summary>
/// Battle setup modes (setup_data.mode).
/// </summary>
public enum BattleMode
{
	PVP = 1,
}
