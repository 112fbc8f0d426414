namespace Database
{
    /// <summary>
    /// The level of one awaken speciality.
    /// </summary>
    public class CardAwakenSpec : _character_card_awaken_spec
    {
        public CardAwakenSpec(game.net.data.StoC.db_character_card_awaken_spec d)
        {
            Set(d);
        }
    }
}
