/// <summary>
/// Reply results: 1 success.
/// </summary>
public enum EnumResult
{
	OK = 1,
}
