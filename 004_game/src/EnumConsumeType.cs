/// <summary>
/// Consume types of the sweep request: 1 gold.
/// </summary>
public enum EnumConsumeType
{
	gold = 1,
}
