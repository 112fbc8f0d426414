/// <summary>
/// Treasure types (Treasure.type): 7 a rank-up material.
/// </summary>
public enum Treasure_Type
{
	_kMaterial = 7,
}
