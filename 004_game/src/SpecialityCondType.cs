/// <summary>
/// Speciality active times passed to CheckSpeciality from the battle manager.
/// </summary>
public enum SpecialityCondType
{
	eBattleStart = 1,
}
