/// <summary>
/// Activity template types (activity_template.type).
/// </summary>
public enum ActivityType
{
	ETypeOutside = 3,
}
