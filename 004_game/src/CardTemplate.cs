/// <summary>
/// Card template codes of weapon intensify: type 4 enhance cards, function 0 fits every weapon.
/// </summary>
public class CardTemplate
{
	public enum TClass
	{
		CLASS_STEROID = 0,
	}

	public enum TType
	{
		TYPE_SYC = 4,
	}
}
