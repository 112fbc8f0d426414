/// <summary>
/// Card package cost types (costType).
/// </summary>
public enum Item_Type
{
	ActiveCoin = 4,
}
