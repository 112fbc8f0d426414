/// <summary>
/// Display constants.
/// </summary>
public class Defines
{
	public enum CardQualityShow
	{
		White = 0,
		Green = 1,
		Blue = 2,
		Purple = 3,
		Orange = 4,
	}
}
