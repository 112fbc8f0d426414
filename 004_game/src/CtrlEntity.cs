/// <summary>
/// Skill index types of a shown skill target.
/// </summary>
public class CtrlEntity
{
	public enum INTERACTION
	{
		DEFAULT = 0,
	}
}
