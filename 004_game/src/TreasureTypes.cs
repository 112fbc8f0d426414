/// <summary>
/// Treasure types (Treasure.type): 8 a card.
/// </summary>
public enum TreasureTypes
{
	kCardKind = 8,
}
