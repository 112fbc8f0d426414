/// <summary>
/// Card voice play types, as the card_voice_play table's types.
/// </summary>
public class Card_voice_template
{
	public enum PlayType
	{
		Appear = 1,
		Win = 2,
	}
}
