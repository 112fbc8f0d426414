/// <summary>
/// Speciality entry states.
/// </summary>
public class CrownRes
{
	public enum CROWN_RES_STATUS
	{
		CROWN_RES_LEVELUP_CONDITIONED = 2,
	}
}
