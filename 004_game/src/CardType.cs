/// <summary>
/// Card template types (card_template.type): 1 a hero, 5 a formula, 7 a weapon, 9 an equipment.
/// </summary>
public enum CardType
{
	HERO = 1,
	kHero = 1,
	ECardTypeRole = 1,
	ECardTypeFormula = 5,
	EQUIPMENT = 7,
	SPECIAL_EQUIPMENT = 9,
	SPECIAL = 10,
	ADVISER = 11,
	MONSTER = 12,
}
