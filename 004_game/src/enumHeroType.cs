namespace pb
{
	/// <summary>
	/// Card template types (card_template.type) the card view filters by.
	/// </summary>
	public enum enumHeroType
	{
		GENERAL = 1,
		SOLDIER = 2,
		DEVILTRAP = 3,
		WARHORSE = 4,
		ARTIFACT = 6,
		GODARM = 7,
	}
}
