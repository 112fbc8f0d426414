/// <summary>
/// Treasure types (Treasure.type): 74 an awaken material.
/// </summary>
public enum TreasureType
{
	ETreasureTypeAwakenMaterial = 74,
}
