/// <summary>
/// Treasure types (Treasure.type) of achievement points.
/// </summary>
public enum TreasureSlotType
{
	kGloryPoint = 30,
}
