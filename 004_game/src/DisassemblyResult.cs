using Database;

/// <summary>
/// The card state (Card.isCanCardDisassembly) of a card that can be taken apart.
/// </summary>
public class DisassemblyResult
{
	public const Card.CardState Disassembly = Card.CardState.kNone;
}
