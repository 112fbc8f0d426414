/// <summary>
/// Speciality entry kinds of a card (SpecData.m_specType) that are not speciality table types.
/// </summary>
public enum DATA_TYPE
{
	TYPE_STRATEGY_EXTRA_SPEC = 100,
}
