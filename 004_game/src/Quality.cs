namespace engine.support
{
	/// <summary>
	/// Graphics quality settings.
	/// </summary>
	public enum Quality
	{
		Mobile = 0,
		Good = 1,
	}
}
