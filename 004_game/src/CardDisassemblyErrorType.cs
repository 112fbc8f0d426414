using Database;

/// <summary>
/// The card state (Card.isCanCardDisassembly) of a card that can be recycled.
/// </summary>
public class CardDisassemblyErrorType
{
	public const Card.CardState kSuccess = Card.CardState.kNone;
}
