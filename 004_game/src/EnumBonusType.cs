/// <summary>
/// Treasure types (Treasure.type) of the two golds: 1 gold, 68 the other gold.
/// </summary>
public enum EnumBonusType
{
	YUANBAO = 1,
	DIAMOND = 68,
}
