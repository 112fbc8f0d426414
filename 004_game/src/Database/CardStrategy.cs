namespace Database
{
    /// <summary>
    /// A strategy slot of a card that the character has opened.
    /// </summary>
    public class CardStrategy : _character_card_strategy
    {
        public CardStrategy(game.net.data.StoC.db_character_card_strategy d)
        {
            Set(d);
        }
    }
}
