using Database;

/// <summary>
/// Card template types and, in the order of Card.CardState, the card states the card plane shows.
/// </summary>
public class StaticValue
{
	public const byte TYPE_ROLE = 1;
	public const byte TYPE_FASHION = 10;
	public const int TREASURE_FOUND_SRC_TYPE_BASIC = 1;
	public const Card.CardState ADVISE_CARD_UNDISASSEMBLE = Card.CardState.kNone;
	public const Card.CardState TEAM_IN_SOLDIER = Card.CardState.kInSoldierTeam;
	public const Card.CardState TEAM_IN_ADVISER = Card.CardState.kInAdviserTeam;
	public const Card.CardState IN_TRAININ = Card.CardState.kBusy;
	public const Card.CardState UNOWN_CARD = Card.CardState.kInArenaTeam;
	public const Card.CardState SOLDIER_CARD_DISASSEMBLE = Card.CardState.kInAttackTeam;
	public const Card.CardState ADVISE_CARD_DISASSEMBLE = Card.CardState.kInDefenceTeam;
	public const Card.CardState CARD_LOCKED = Card.CardState.kLock;
	public const Card.CardState TEAM_IN_ST = Card.CardState.kHelp;
}
