/// <summary>
/// Accomplishment types (accomplish.type) the achievements count: 7 a card obtained.
/// </summary>
public enum AccomplishType
{
	kCardObtain = 7,
	kWeaponObtain = 24,
}
