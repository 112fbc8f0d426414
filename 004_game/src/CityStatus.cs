/// <summary>
/// City statuses (city.status), as _city.STATUS: 4 the city the player stands in.
/// </summary>
public enum CityStatus
{
	StatuCurrent = 4,
}
