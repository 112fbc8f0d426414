/// <summary>
/// Systems an achievement unlocks (unlock_system); 0 none.
/// </summary>
public enum SYSTEM_RANK
{
	INVALID = 0,
}
