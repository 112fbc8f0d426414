/// <summary>
/// Direction bits of a speciality's target-direction condition, relative to the actor's facing.
/// </summary>
public enum SpecTargetRoughDirection
{
	Front = 1,
	Back = 2,
	Left = 4,
	Right = 8,
}
